/*
 * Keeps options as text in two dictionaries keyed by kind and name, one for defaults and one for
 * set values; a read tries the set value, then the default, then "". The typed getters and setters
 * convert that text to and from Color, TimeSpan, Keys and the enums with invariant culture.
 * SaveToRegistry writes each option's current text under its id, and LoadFromRegistry reads those
 * back as set values.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// Named options of several kinds, each value kept as text. A name never set reads its default.
	/// The same name may stand under two kinds (the colour and the text "TeamNameHome").
	/// </summary>
	public class OptionStore
	{
		/// <summary>
		/// Member names become part of every option id and of the registry value names, so renaming
		/// a member loses the options saved under it.
		/// </summary>
		public enum OptionTypeEnum
		{
			Key,
			Color,
			Text,
			Picture,
			Sound,
			Time,
			ClockDirection,
			DigitType
		}

		private Dictionary<string, string> m_oValues = new Dictionary<string, string>();

		private Dictionary<string, string> m_oDefaults = new Dictionary<string, string>();

		/// <summary>Makes Name an option of this store with DefaultValue as its default.</summary>
		public void AddOption(OptionTypeEnum OptionType, string Name, object DefaultValue)
		{
			m_oDefaults[OptionId(OptionType, Name)] = ToText(DefaultValue);
		}

		/// <summary>Sets the option back to its default.</summary>
		public void ResetToDefault(OptionTypeEnum OptionType, string Name)
		{
			m_oValues[OptionId(OptionType, Name)] = get_Default(OptionType, Name);
		}

		public string get_Default(OptionTypeEnum OptionType, string Name)
		{
			string value;
			return m_oDefaults.TryGetValue(OptionId(OptionType, Name), out value) ? value : "";
		}

		public string get_SoundDefault(string Name)
		{
			return get_Default(OptionTypeEnum.Sound, Name);
		}

		public Keys get_Key(string Name)
		{
			string value = GetValue(OptionTypeEnum.Key, Name);
			// An empty value, from a name with neither a set value nor a default, reads as
			// Keys.None. Other text is a Keys member name as ToText wrote it, e.g. "F5".
			return value == "" ? Keys.None : (Keys)Enum.Parse(typeof(Keys), value);
		}

		public void set_Key(string Name, Keys Value)
		{
			SetValue(OptionTypeEnum.Key, Name, Value);
		}

		public Color get_Color(string Name)
		{
			string value = GetValue(OptionTypeEnum.Color, Name);
			// Colours are kept as their ARGB integer: Color.Red is stored as "-65536" and read
			// back through Color.FromArgb. A named colour comes back as plain ARGB, so it keeps
			// its channels but not its name.
			return value == "" ? Color.Empty : Color.FromArgb(int.Parse(value, CultureInfo.InvariantCulture));
		}

		public void set_Color(string Name, Color Value)
		{
			SetValue(OptionTypeEnum.Color, Name, Value);
		}

		public string get_Text(string Name)
		{
			return GetValue(OptionTypeEnum.Text, Name);
		}

		public void set_Text(string Name, string Value)
		{
			SetValue(OptionTypeEnum.Text, Name, Value);
		}

		public string get_Picture(string Name)
		{
			return GetValue(OptionTypeEnum.Picture, Name);
		}

		public void set_Picture(string Name, string Value)
		{
			SetValue(OptionTypeEnum.Picture, Name, Value);
		}

		public string get_Sound(string Name)
		{
			return GetValue(OptionTypeEnum.Sound, Name);
		}

		public void set_Sound(string Name, string Value)
		{
			SetValue(OptionTypeEnum.Sound, Name, Value);
		}

		public TimeSpan get_Time(string Name)
		{
			string value = GetValue(OptionTypeEnum.Time, Name);
			// Times use the "c" format, so 90 seconds is stored as "00:01:30" and parsed back with
			// the same culture.
			return value == "" ? TimeSpan.Zero : TimeSpan.Parse(value, CultureInfo.InvariantCulture);
		}

		public void set_Time(string Name, TimeSpan Value)
		{
			SetValue(OptionTypeEnum.Time, Name, Value);
		}

		public MD.Timing.TimeKeeper.CountDirectionEnum get_ClockDirection(string Name)
		{
			return (MD.Timing.TimeKeeper.CountDirectionEnum)Enum.Parse(typeof(MD.Timing.TimeKeeper.CountDirectionEnum), GetValue(OptionTypeEnum.ClockDirection, Name));
		}

		public void set_ClockDirection(string Name, MD.Timing.TimeKeeper.CountDirectionEnum Value)
		{
			SetValue(OptionTypeEnum.ClockDirection, Name, Value);
		}

		public MD.LED.LEDTypeEnum get_DigitType(string Name)
		{
			return (MD.LED.LEDTypeEnum)Enum.Parse(typeof(MD.LED.LEDTypeEnum), GetValue(OptionTypeEnum.DigitType, Name));
		}

		public void set_DigitType(string Name, MD.LED.LEDTypeEnum Value)
		{
			SetValue(OptionTypeEnum.DigitType, Name, Value);
		}

		/// <summary>Makes this store hold Source's names, values and defaults, independent of it.</summary>
		public void Copy(ref OptionStore Source)
		{
			// These are new dictionaries filled with Source's entries, so later changes to either
			// store leave the other alone. The values are strings, so nothing else is shared.
			m_oValues = new Dictionary<string, string>(Source.m_oValues);
			m_oDefaults = new Dictionary<string, string>(Source.m_oDefaults);
		}

		/// <summary>Writes every option as a string under HKEY_CURRENT_USER\Software\ProgramName.</summary>
		public void SaveToRegistry(string ProgramName)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\" + ProgramName))
			{
				foreach (string id in OptionIds())
				{
					// Each option id, such as "Color.TeamNameHome", becomes a registry value name
					// holding the current text. When nothing was set, that text is the default.
					key.SetValue(id, GetValue(id));
				}
			}
		}

		/// <summary>Reads back the options this store knows; the others keep their defaults.</summary>
		public void LoadFromRegistry(string ProgramName)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\" + ProgramName))
			{
				if (key == null)
				{
					return;
				}
				foreach (string id in OptionIds())
				{
					// A missing value, or one that is not a string, gives null and leaves the
					// option as it is.
					string value = key.GetValue(id) as string;
					if (value != null)
					{
						m_oValues[id] = value;
					}
				}
			}
		}

		private List<string> OptionIds()
		{
			// Ids with defaults come first, then set ids that have no default, so no id appears
			// twice.
			List<string> ids = new List<string>(m_oDefaults.Keys);
			foreach (string id in m_oValues.Keys)
			{
				if (!m_oDefaults.ContainsKey(id))
				{
					ids.Add(id);
				}
			}
			return ids;
		}

		private static string OptionId(OptionTypeEnum OptionType, string Name)
		{
			// Kind and name are joined by a dot: the colour TeamNameHome is "Color.TeamNameHome",
			// kept apart from the text option of the same name.
			return OptionType.ToString() + "." + Name;
		}

		private string GetValue(OptionTypeEnum OptionType, string Name)
		{
			return GetValue(OptionId(OptionType, Name));
		}

		private string GetValue(string Id)
		{
			string value;
			// The set value wins over the default; with neither, the option reads as "".
			if (m_oValues.TryGetValue(Id, out value) || m_oDefaults.TryGetValue(Id, out value))
			{
				return value ?? "";
			}
			return "";
		}

		private void SetValue(OptionTypeEnum OptionType, string Name, object Value)
		{
			m_oValues[OptionId(OptionType, Name)] = ToText(Value);
		}

		private static string ToText(object Value)
		{
			if (Value is Color)
			{
				return ((Color)Value).ToArgb().ToString(CultureInfo.InvariantCulture);
			}
			if (Value is TimeSpan)
			{
				return ((TimeSpan)Value).ToString("c", CultureInfo.InvariantCulture);
			}
			return Convert.ToString(Value, CultureInfo.InvariantCulture) ?? "";
		}
	}
}

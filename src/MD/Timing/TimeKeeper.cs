using System;

namespace MD.Timing
{
	/// <summary>
	/// A clock measured from the system clock. Down runs from Length to zero, Up from zero to
	/// Length; at its end it stops by itself and holds the end value.
	/// </summary>
	public class TimeKeeper
	{
		public enum CountDirectionEnum
		{
			Up,
			Down
		}

		private CountDirectionEnum m_eCountDirection = CountDirectionEnum.Down;

		private TimeSpan m_tsLength = TimeSpan.Zero;

		private TimeSpan m_tsTimeAtStart = TimeSpan.Zero;

		private DateTime m_dtStarted;

		private bool m_bRunning;

		public CountDirectionEnum CountDirection
		{
			get
			{
				return m_eCountDirection;
			}
			set
			{
				TimeSpan time = Time;
				m_eCountDirection = value;
				Time = time;
			}
		}

		public TimeSpan Length
		{
			get
			{
				return m_tsLength;
			}
			set
			{
				m_tsLength = value;
			}
		}

		public TimeSpan Time
		{
			get
			{
				if (!m_bRunning)
				{
					return m_tsTimeAtStart;
				}
				TimeSpan elapsed = DateTime.UtcNow - m_dtStarted;
				if (m_eCountDirection == CountDirectionEnum.Down)
				{
					if (elapsed >= m_tsTimeAtStart)
					{
						m_bRunning = false;
						m_tsTimeAtStart = TimeSpan.Zero;
					}
					return m_tsTimeAtStart - (m_bRunning ? elapsed : TimeSpan.Zero);
				}
				if (m_tsTimeAtStart + elapsed >= m_tsLength)
				{
					m_bRunning = false;
					m_tsTimeAtStart = m_tsLength;
				}
				return m_tsTimeAtStart + (m_bRunning ? elapsed : TimeSpan.Zero);
			}
			set
			{
				m_tsTimeAtStart = value;
				m_dtStarted = DateTime.UtcNow;
			}
		}

		/// <summary>True while the clock runs; reading it notices the end.</summary>
		public bool Running
		{
			get
			{
				TimeSpan time = Time;
				return m_bRunning;
			}
		}

		public void Start()
		{
			if (!m_bRunning)
			{
				m_dtStarted = DateTime.UtcNow;
				m_bRunning = true;
			}
		}

		public void Stop()
		{
			if (m_bRunning)
			{
				m_tsTimeAtStart = Time;
				m_bRunning = false;
			}
		}

		/// <summary>Stops the clock and sets it back to its start.</summary>
		public void Reset()
		{
			m_bRunning = false;
			m_tsTimeAtStart = m_eCountDirection == CountDirectionEnum.Down ? m_tsLength : TimeSpan.Zero;
		}
	}
}

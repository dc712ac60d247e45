/*
 * Timing helpers. ClassGetTick measures milliseconds with GetTickCount. ClassWait measures time
 * and waits using QueryPerformanceCounter, falling back to Stopwatch when the frequency query
 * fails. Call StartTime, then read MSDuration or USDuration, with or without StopTime first. The
 * ticks-per-millisecond and ticks-per-microsecond factors are static, so the most recently
 * constructed ClassWait sets them for every instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

namespace QualeRia.Utils
{
	public class ClassGetTick
	{
		[DllImport("kernel32.dll")]
		static extern UInt32 GetTickCount();

		uint start = 0, stop = 0;
		public ClassGetTick()
        {
			start = GetTickCount();
			stop = start;
		}
		public void StartTime()
		{
			start = GetTickCount();
			stop = start;
		}
		public static long GetTick()
		{
			return GetTickCount();
		}
		
		/// <summary>
		/// Returns the milliseconds since construction or the last StartTime. Each call refreshes
		/// stop, so repeated calls keep growing.
		/// </summary>
		public double Duration()
        {
			stop = GetTickCount();
			return stop - start;
        }
    }
	public class ClassWait
	{
		[DllImport("Kernel32.dll")]
		static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

		[DllImport("Kernel32.dll")]
		static extern bool QueryPerformanceFrequency(out long lpFrequency);
		[DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		static extern int BlockInput(int fBlockIt);

		long start, stop;
		bool m_bStopped = false;
		long frequency = 1;
		static double ufreq, mfreq;

		bool m_bType = false;
		Stopwatch sw;
		public ClassWait ()
		{
			m_bType = true;
			try
			{
				if (!QueryPerformanceFrequency(out frequency))
					throw new Win32Exception();
			}
			catch (Win32Exception)
			{
				m_bType = false;
				sw = new Stopwatch();
			}
			if (m_bType == true)
			{
				// With a frequency of 10,000,000 ticks per second, mfreq is 10,000 ticks per ms
				// and ufreq is 10 ticks per µs.
				ufreq = frequency / 1000000.0;
				mfreq = frequency / 1000.0;
			}
			else
			{
				frequency = Stopwatch.Frequency;
				ufreq = frequency / 1000000.0;
				mfreq = frequency / 1000.0;
			}
		}
		/// <summary>
		/// Uses the performance counter, converting ticks with the given frequency.
		/// </summary>
		public ClassWait(long frequency)
		{
			this.frequency = frequency;
			m_bType = true;
			ufreq = frequency / 1000000.0;
			mfreq = frequency / 1000.0;
		}

		public void StartTime()
		{
			if (m_bType == true)
			{
				QueryPerformanceCounter(out start);
				m_bStopped = false;
			}
			else
				sw.Restart();
		}

		public void StopTime()
		{
			if (m_bType == true)
			{
				QueryPerformanceCounter(out stop);
				m_bStopped = true;
			}
			else
				sw.Stop();
		}

		/// <summary>
		/// In counter mode it reads the counter unless StopTime has run, so it reports running
		/// time. In Stopwatch mode it stops the watch, so later calls return the same value until
		/// StartTime restarts it.
		/// </summary>
		public double MSDuration()
		{
			if (m_bType == true)
			{
				if (!m_bStopped)
					QueryPerformanceCounter(out stop);
				return (stop - start) / mfreq;
			}
			else
			{
				sw.Stop();
				return sw.ElapsedTicks / mfreq;
			}
		}
		public double USDuration()
		{
			if (m_bType == true)
			{
				if (!m_bStopped)
					QueryPerformanceCounter(out stop);
				return (stop - start) / ufreq;
			}
			else
			{
				sw.Stop();
				return sw.ElapsedTicks / ufreq;
			}
		}

		/// <summary>
		/// Spins on the performance counter in both modes and keeps a core busy for the whole wait.
		/// </summary>
		public void USleep(double us)
		{
			long tick_1 = 0, tick_2 = 0;
			double check_1;
			QueryPerformanceCounter(out tick_1);
			do
			{
				QueryPerformanceCounter(out tick_2);
				check_1 = (tick_2 - tick_1) / ufreq;
			}
			while (check_1 < us);
		}
		/// <summary>
		/// Counter mode busy-waits until the whole elapsed milliseconds reach ms; the Stopwatch
		/// fallback yields with Thread.Sleep instead.
		/// </summary>
		public void MSleep(int ms)
		{
			if (m_bType == true)
			{
				long tick_1 = 0, tick_2 = 0;
				int check_1;
				QueryPerformanceCounter(out tick_1);
				do
				{
					QueryPerformanceCounter(out tick_2);
					check_1 = (int)((tick_2 - tick_1) / mfreq);
				}
				while (check_1 < ms);
			}
			else
            {
				System.Threading.Thread.Sleep(ms);
			}
		}

		/// <summary>
		/// Blocks keyboard and mouse input while pending window messages are processed, then
		/// unblocks it.
		/// </summary>
		public void DoEvents()
		{
			BlockInput(1);
			Application.DoEvents();
			BlockInput(0);
		}
		public object ExitFrames(object obj)
		{
			return null;
		}
	}
}

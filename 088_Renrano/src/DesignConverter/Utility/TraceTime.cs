/*
 * Measures elapsed time with the Windows high-resolution performance counter, called through
 * P/Invoke on kernel32. The static constructor reads the counter frequency once. Time divides the
 * raw count by that frequency to give seconds, and MilliTime scales it to milliseconds. Now
 * returns the seconds since its previous call as a string, keeping lastTime as shared state, and
 * can store the deltas in a 50-entry array that it writes to a file.
 */
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Renrano.DesignConverter.Utility
{
    public class TraceTime
	{
		[DllImport("Kernel32.dll")]
		extern private static short QueryPerformanceCounter(ref long p);
		[DllImport("kernel32.dll")]
		extern private static short QueryPerformanceFrequency(ref long p);

		static private double lastTime;
		static private bool sampleToggle;
		static private double[] samples;
		static private int sampleCount;
		static private bool recordEnabled;

		static private double frequency;

		static TraceTime()
		{
			sampleToggle = true;
			samples = new double[50];
			sampleCount = 0;
			recordEnabled = false;

			long lp = 0;
			QueryPerformanceFrequency(ref lp);
			frequency = lp;
		}

		static public double Time
		{
			get
			{
				long lp = 0;
				QueryPerformanceCounter(ref lp);
				return lp / frequency;
			}
		}
		static public double MilliTime
		{
			get
			{
				return Time * 1000;
			}
		}

		static public string Now
		{
            get
            {
				long lp = 0;
                QueryPerformanceCounter(ref lp);
                long lpfq = 0;
                QueryPerformanceFrequency(ref lpfq);

                double val = (double) lp / (double) lpfq;

                // lastTime starts at 0, so the first call only sets the baseline and returns an
                // empty string. For example, a count of 30,000,000 at 10,000,000 per second gives
                // 3.0, and a later call at 3.25 returns 0.25 as text.
                if (lastTime == 0)
                {
                    lastTime = val;
                    return "";
                }
                else
                {
                    double delta = val - lastTime;
                    // With recording on, only every second delta is stored, because sampleToggle
                    // flips on each call. At 50 samples the values are written one per line,
                    // recording stops, and the file path is passed to Process.Start.
                    if (recordEnabled && sampleToggle)
                    {
                        samples[sampleCount++] = delta;
                        if (sampleCount == 50)
                        {
                            string work_path = bn.bef( 32835 );
                            var seq = new StreamWriter(work_path, false);
                            foreach (var item in samples)
                            {
                                seq.WriteLine(item.ToString());
                            }
                            seq.Close();
                            recordEnabled = false;
                            Process.Start(work_path);
                        }
                    }
			        sampleToggle = !sampleToggle;
			        lastTime = val;
			        return delta.ToString();
                }
            }
		}
	}
}

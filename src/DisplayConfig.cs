/*
 * Reads a keyed settings file into static fields that the read-only properties expose; until Load
 * runs, the strings are null and the numbers 0.
 */
using System.IO;

namespace zenvevik
{
	public class DisplayConfig
	{
		static string on;
		static string inn;
		static string of;
		static int wt;
		static string ot;
		static int br;
		static string fs;
		
		public static void Load(string path) {
			foreach(string l in File.ReadAllLines(path)) {
				if (l.Length < 2)
					continue;
				// The first two characters pick the key and the value starts at index 5, so "WT =
				// 30" sets wt to 30. Unknown keys are skipped, and a repeated key keeps its last
				// value.
				switch(l.Substring(0,2)) {
					case "ON":
						on = l.Substring(5);
						break;
					case "IN":
						inn = l.Substring(5);
						break;
					case "OF":
						of = l.Substring(5);
						break;
					case "WT":
						// int.Parse throws on a non-numeric value, which ends the load with only
						// the earlier lines applied.
						wt = int.Parse(l.Substring(5));
						break;
					case "OT":
						ot = l.Substring(5);
						break;
					case "BR":
						br = int.Parse(l.Substring(5));
						break;
					case "FS":
						fs = l.Substring(5);
						break;
				}
			}
		}
	


		public static string PowerOnValue {
			get { return on; }
		}
		
		public static string InputValue {
			get { return inn; }
		}
		
		public static string PowerOffValue {
			get { return of; }
		}

		public static int WaitTime {
			get { return wt; }
		}
		
		public static string OtherValue {
			get { return ot; }
		}

		public static int Brightness {
			get { return br; }
		}

		public static string FrameSize {
			get { return fs; }
		}

	}
}

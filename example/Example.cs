/*
 * Loads display settings from the file named by the first command-line argument and prints each of
 * the seven resulting DisplayConfig values on its own line.
 */
#:project ../src/zenvevik.csproj
using System;

namespace zenvevik
{
	public class Example
	{
		public static void Main(string[] args) {
			// With no argument, args[0] throws before anything is loaded.
			DisplayConfig.Load(args[0]);
			Console.WriteLine("PowerOnValue: " + DisplayConfig.PowerOnValue);
			Console.WriteLine("InputValue: " + DisplayConfig.InputValue);
			Console.WriteLine("PowerOffValue: " + DisplayConfig.PowerOffValue);
			Console.WriteLine("WaitTime: " + DisplayConfig.WaitTime);
			Console.WriteLine("OtherValue: " + DisplayConfig.OtherValue);
			Console.WriteLine("Brightness: " + DisplayConfig.Brightness);
			Console.WriteLine("FrameSize: " + DisplayConfig.FrameSize);
		}
	}
}

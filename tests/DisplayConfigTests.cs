/*
 * Checks DisplayConfig.Load by writing each case's text to a temporary file and loading it, then
 * reading the static properties, which keep their values across loads within a test.
 */
using System;
using System.IO;
using Xunit;

namespace zenvevik
{
	public class DisplayConfigTests
	{
		static void Load(string text) {
			string path = Path.GetTempFileName();
			File.WriteAllText(path, text);
			DisplayConfig.Load(path);
		}

		[Fact]
		public void LoadsAllSevenValues() {
			Load("ON = P1\nIN = HDMI\nOF = P0\nWT = 5\nOT = X\nBR = 70\nFS = 1920x1080\n");
			Assert.Equal("P1", DisplayConfig.PowerOnValue);
			Assert.Equal("HDMI", DisplayConfig.InputValue);
			Assert.Equal("P0", DisplayConfig.PowerOffValue);
			Assert.Equal(5, DisplayConfig.WaitTime);
			Assert.Equal("X", DisplayConfig.OtherValue);
			Assert.Equal(70, DisplayConfig.Brightness);
			Assert.Equal("1920x1080", DisplayConfig.FrameSize);
		}

		[Fact]
		public void SkipsShortUnknownAndLowerCaseLines() {
			Load("IN = A\n\nX\nQQ = 1\nin = B\n");
			Assert.Equal("A", DisplayConfig.InputValue);
		}

		[Fact]
		public void LastRepeatedKeyWinsAndMissingKeyKeepsItsValue() {
			// The second load has no FS line, so FS keeps b from the first load, where the later
			// line replaced a.
			Load("FS = a\nFS = b\n");
			Load("OF = c\n");
			Assert.Equal("b", DisplayConfig.FrameSize);
		}

		[Fact]
		public void ShortMatchingLineThrows() {
			// ON matches a known key, but the line has no text where a value would be.
			Assert.Throws<ArgumentOutOfRangeException>(() => Load("ON\n"));
		}

		[Fact]
		public void NonNumericWaitTimeThrowsAndKeepsEarlierFields() {
			// OT is assigned before the WT line throws, so each line takes effect as it is read.
			Assert.Throws<FormatException>(() => Load("OT = kept\nWT = x\n"));
			Assert.Equal("kept", DisplayConfig.OtherValue);
		}
	}
}

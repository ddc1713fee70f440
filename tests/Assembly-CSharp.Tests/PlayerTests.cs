/*
 * Runs the Player over scripted commands and checks the screens it reports. Play gathers the
 * output as trimmed, non-empty lines, so each index in the tests is a line of that output.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The start: the Player plays the logos, then drives the front end from its commands.
public class PlayerTests : GameTest
{
	static string[] Play (string commands)
	{
		StringWriter output = new StringWriter();
		Program.Play(new StringReader(commands), output);
		return output.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
	}

	[Fact]
	public void TheLogosLeadToTheMainMenuWhoseSettingsOpenAndComeBack ()
	{
		string[] lines = Play("wait 30\nclick Settings\nwait 2\nclick Back\nwait 2\n");

		Assert.StartsWith("[IntroLogos]", lines[0]);
		Assert.StartsWith("[Main Menu]", lines[1]);
		Assert.Contains("Explore the Island", lines[1]);
		Assert.StartsWith("[Settings]", lines[3]);
		Assert.Contains("Audio", lines[3]);
		Assert.StartsWith("[Main Menu]", lines[5]);
		// The failure message lists every recorded exception, so a failure shows what was thrown.
		Assert.True(Host.Exceptions.Count == 0, string.Join("\n", Host.Exceptions.Select(e => e.ToString())));
	}

	[Fact]
	public void QuittingThroughTheConfirmationEndsThePlayer ()
	{
		string[] lines = Play("wait 30\nclick Quit\nclick ConfirmationButton\nwait 4\nwait 1\n");

		// The confirmation prompt is the third output line. The last line is [quit], and the host
		// records a quit request.
		Assert.Contains("Are you sure", lines[2]);
		Assert.Equal("[quit]", lines.Last());
		Assert.True(Host.QuitRequested);
	}
}

using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The engine's state is global: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test drives the scripts through the example host with the README's commands, from a run
// with nothing stored, no key held and the pointer at 0,0, over no control.
public abstract class Run {
	protected Host host = new Host(940, 540);
	private StringWriter output = new StringWriter();

	protected Run () {
		Console.SetOut(output);
		PlayerPrefs.DeleteAll();
		Application.streamProgress.Clear();
		host.Run("keys");
		host.Run("move 0 0");
	}

	// Runs the commands and returns what they printed.
	protected string Do (params string[] lines) {
		output.GetStringBuilder().Clear();
		foreach (string line in lines)
			host.Run(line);
		return output.ToString();
	}

	protected static int Count (string text, string what) {
		return Regex.Matches(text, Regex.Escape(what)).Count;
	}
}

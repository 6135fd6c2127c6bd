/*
 * Runs the fraction calculator's Main on scripted console input and checks its captured output for
 * expected answer and error lines.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
	/// <summary>
	/// SetIn and SetOut swap process-wide console streams, so Main reads only the given string; the
	/// returned text is everything it wrote.
	/// </summary>
	static string Run(string input)
	{
		Console.SetIn(new StringReader(input));
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		calc_drob.Program.Main();
		return output.ToString();
	}

	[Fact]
	public void MixedNumberBecomesImproperFraction()
	{
		Assert.Contains("Ответ: Числитель - 11, Знаменатель - 4", Run("1\n2\n3\n4\n3\n"));
	}

	[Fact]
	public void ImproperFractionBecomesMixedNumber()
	{
		string output = Run("2\n11\n4\n2\n5\n5\n2\n5\n0\n3\n");
		// Eleven quarters give 11 div 4 = 2 wholes with remainder 3.
		Assert.Contains("Ответ: Целое - 2, Числитель - 3, Знаменатель - 4", output);
		// Removing carriage returns lets "\n" match on Windows, where WriteLine ends lines with
		// "\r\n".
		Assert.Contains("Ответ: 1\n", output.Replace("\r", ""));
		Assert.Contains("Error 2 (Division by zero)", output);
	}

	[Fact]
	public void UnknownKeysAreReportedUntilExit()
	{
		string output = Run("\n7\n3\n").Replace("\r", "");
		Assert.Equal("Error 1 (Not found)\n\nError 1 (Not found)\n\nВыход!", output);
	}
}

/*
 * Runs Main with three argument sets, captures console output, and checks each row's race line
 * against a blast line that is the same for all rows.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class TrainControllerTests {
	[TestMethod]
	[DataRow("2 40 0.6", "top 85, text 40, volume 0.47058824, wagons 40 40, turn Right")]
	[DataRow("0 30 -0.5", "top 65, text 30, volume 0.46153846, wagons 30 30, turn Left")]
	[DataRow("9 51 0.9", "top 100, text 51, volume 0.51, wagons 51 51, turn ")]
	public void RaceThenBlast(string args, string race){
		StringWriter output = new();
		Console.SetOut(output);
		// GoTo is static and keeps earlier rows' values; the third row expects it empty.
		GameConstantLocal.GoTo = null;
		Program.Main(args.Split(' '));
		Assert.AreEqual(race + "\nblast: slider shown False, wagons 0 0, fires 1, game over True\n", output.ToString());
	}
}

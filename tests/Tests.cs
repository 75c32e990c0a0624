/*
 * Runs one controller cycle from space-separated arguments and checks that one line of the
 * captured console output matches exactly.
 */
namespace ProConOS_eCLR
{
	using System;
	using System.IO;
	using Xunit;

	public class Tests
	{
		[Theory]
		[InlineData("81 FE 81 81 FE FE 81 FE 00 00 00 00 0 0 0 0",
			"ICM_1=True ICM_2=False IF_1=True IF_2=True IC_1=False IP_1=False IP_2=True IB_1=False")]
		[InlineData("00 00 00 00 00 00 00 00 06 FF FF 06 1 0 1 0", "outputs: 07 FE FF 06")]
		public void CycleMovesOnlyBit0(string args, string line)
		{
			var output = new StringWriter();
			Console.SetOut(output);
			Controller.Main(args.Split(' '));
			// In the second case 06 becomes 07 and FF becomes FE, so only bit 0 changes.
			Assert.Contains(line, output.ToString().Split(Environment.NewLine));
		}
	}
}

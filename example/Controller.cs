// Stand-in for the controller runtime, for one cycle: input and stored output bytes in hex, then OF_1, OC_1, OP_1, ONP_1.
namespace ProConOS_eCLR
{
	using System;
	using System.Iec61131Lib;
	using RESDEF;
	using static RESDEF.ResGlobalVars;

	public static class Controller
	{
		public static unsafe void Main(string[] args)
		{
			// Indices 0–7 back the input pointers and 8–11 the output pointers, so whatever the
			// cycle writes to the outputs is read back from io[8] to io[11] at the end.
			IoByte* io = stackalloc IoByte[12];
			// Each of the first twelve arguments must be a hex byte such as FE; too few arguments
			// or non-hex text throws before any global is set.
			for (int i = 0; i < 12; i++)
				io[i].field = Convert.ToByte(args[i], 16);
			ONBOARD_INPUT_BIT0 = io;
			ONBOARD_INPUT_BIT1 = io + 1;
			ONBOARD_INPUT_BIT2 = io + 2;
			ONBOARD_INPUT_BIT3 = io + 3;
			ONBOARD_INPUT_BIT4 = io + 4;
			ONBOARD_INPUT_BIT5 = io + 5;
			ONBOARD_INPUT_BIT6 = io + 6;
			ONBOARD_INPUT_BIT7 = io + 7;
			ONBOARD_OUTPUT_BIT0 = io + 8;
			ONBOARD_OUTPUT_BIT1 = io + 9;
			ONBOARD_OUTPUT_BIT2 = io + 10;
			ONBOARD_OUTPUT_BIT3 = io + 11;
			// Only the exact string "1" sets a flag; "true" or anything else gives false.
			OF_1 = args[12] == "1";
			OC_1 = args[13] == "1";
			OP_1 = args[14] == "1";
			ONP_1 = args[15] == "1";
			var program = new OnboardIoProgram { Services = new ControlSystemServices() };
			program.__Init();
			program.__Process();
			Console.WriteLine($"ICM_1={ICM_1} ICM_2={ICM_2} IF_1={IF_1} IF_2={IF_2} IC_1={IC_1} IP_1={IP_1} IP_2={IP_2} IB_1={IB_1}");
			Console.WriteLine($"outputs: {io[8].field:X2} {io[9].field:X2} {io[10].field:X2} {io[11].field:X2}");
		}
	}
}

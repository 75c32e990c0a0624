/*
 * Mirrors onboard digital I/O on each call to __Process: bit 0 of eight input bytes is copied into
 * boolean globals, then four boolean globals are written into bit 0 of output bytes.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;
    using RESDEF;

	[PROGRAM]
	public class OnboardIoProgram
	{
		public ControlSystemServices Services;


		public void __Init()
		{
		}

		public void __RInit()
		{
		}

		public void rctor()
		{
		}


		/// <summary>
		/// All inputs are read before any output is written. Each output byte keeps bits 1–7
		/// through the 0xFFFFFFFE mask and takes its boolean as bit 0. For example, a byte of 0x06
		/// becomes 0x07 when OF_1 is true and stays 0x06 when it is false.
		/// </summary>
		public unsafe void __Process()
		{
            // Only bit 0 is tested, so an input byte of 0x02 yields false.
            ResGlobalVars.ICM_1 = ((*ResGlobalVars.ONBOARD_INPUT_BIT0).@field & 1) != 0;
            ResGlobalVars.ICM_2 = ((*ResGlobalVars.ONBOARD_INPUT_BIT1).@field & 1) != 0;
            ResGlobalVars.IF_1 = ((*ResGlobalVars.ONBOARD_INPUT_BIT2).@field & 1) != 0;
            ResGlobalVars.IF_2 = ((*ResGlobalVars.ONBOARD_INPUT_BIT3).@field & 1) != 0;
            ResGlobalVars.IC_1 = ((*ResGlobalVars.ONBOARD_INPUT_BIT4).@field & 1) != 0;
            ResGlobalVars.IP_1 = ((*ResGlobalVars.ONBOARD_INPUT_BIT5).@field & 1) != 0;
            ResGlobalVars.IP_2 = ((*ResGlobalVars.ONBOARD_INPUT_BIT6).@field & 1) != 0;
            ResGlobalVars.IB_1 = ((*ResGlobalVars.ONBOARD_INPUT_BIT7).@field & 1) != 0;
            (*ResGlobalVars.ONBOARD_OUTPUT_BIT0).@field = (byte)((ResGlobalVars.OF_1 ? 1u : 0u) |
                (*ResGlobalVars.ONBOARD_OUTPUT_BIT0).@field & 0xFFFFFFFEu);
            (*ResGlobalVars.ONBOARD_OUTPUT_BIT1).@field = (byte)((ResGlobalVars.OC_1 ? 1u : 0u) |
                (*ResGlobalVars.ONBOARD_OUTPUT_BIT1).@field & 0xFFFFFFFEu);
            (*ResGlobalVars.ONBOARD_OUTPUT_BIT2).@field = (byte)((ResGlobalVars.OP_1 ? 1u : 0u) |
                (*ResGlobalVars.ONBOARD_OUTPUT_BIT2).@field & 0xFFFFFFFEu);
            (*ResGlobalVars.ONBOARD_OUTPUT_BIT3).@field = (byte)((ResGlobalVars.ONP_1 ? 1u : 0u) |
                (*ResGlobalVars.ONBOARD_OUTPUT_BIT3).@field & 0xFFFFFFFEu);
		}
	}
}

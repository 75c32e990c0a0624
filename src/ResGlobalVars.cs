namespace RESDEF
{
	/// <summary>One byte of the onboard I/O.</summary>
	public struct IoByte
	{
		public byte field;
	}

	/// <summary>
	/// The resource's global variables; the runtime points the onboard I/O variables at their bytes.
	/// </summary>
	public static unsafe class ResGlobalVars
	{
		public static bool ICM_1, ICM_2, IF_1, IF_2, IC_1, IP_1, IP_2, IB_1, OF_1, OC_1, OP_1, ONP_1;

		public static IoByte* ONBOARD_INPUT_BIT0, ONBOARD_INPUT_BIT1, ONBOARD_INPUT_BIT2, ONBOARD_INPUT_BIT3,
			ONBOARD_INPUT_BIT4, ONBOARD_INPUT_BIT5, ONBOARD_INPUT_BIT6, ONBOARD_INPUT_BIT7,
			ONBOARD_OUTPUT_BIT0, ONBOARD_OUTPUT_BIT1, ONBOARD_OUTPUT_BIT2, ONBOARD_OUTPUT_BIT3;
	}
}

// Stand-in for the controller runtime's library, which no registry serves: only the types the program names.
namespace System.Iec61131Lib
{
	public class PROGRAM : Attribute
	{
	}

	public class ControlSystemServices
	{
	}
}

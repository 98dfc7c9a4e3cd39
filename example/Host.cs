/// <summary>
/// Entry point that only runs RaveBDSReg.RaveBDSServices.IDERegister once, then exits.
/// </summary>
class Host
{
	static void Main()
	{
		RaveBDSReg.RaveBDSServices.IDERegister();
	}
}

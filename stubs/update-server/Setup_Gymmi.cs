// Stand-in for Setup_Gymmi.exe, the installer that the maker's update server offers. server.sh
// builds it with Mono's mcs; run, it says what it is in one line, installs nothing and ends.
using System;

static class Setup
{
	static void Main()
	{
		Console.WriteLine("Gymmi setup stand-in: nothing is installed.");
	}
}

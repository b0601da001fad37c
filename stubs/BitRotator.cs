// Stand-in for the key mixer that feeds Module1's ids. It keeps no state and computes nothing:
// jc always gives 0, since the Module1 stand-in ignores the id anyway.
internal class BitRotator
{
	internal BitRotator(uint seed)
	{
	}

	internal uint jc(int step, uint key)
	{
		return 0u;
	}
}

/// <summary>
/// Addresses in the game's memory that the window writes its settings to. The first commit does not
/// hold the game's own addresses; these lie in the range that the LFS stand-in maps (stubs/LFS.c),
/// with 64 KiB for each rim file.
/// </summary>
internal static class ConstantHolder
{
	internal static class LookupValues
	{
		// Smoke colour, R, G, B.
		internal const int Slot02 = 0x20000200;
		// Rim files for XFG, XRG and FBM, copied whole.
		internal const int Slot12 = 0x20010000;
		internal const int Slot13 = 0x20020000;
		internal const int Slot14 = 0x20030000;
	}
}

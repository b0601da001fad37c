/// <summary>
/// Addresses in the game's memory that the window writes its settings to. The sources do not hold
/// the game's own addresses; these lie in the range that the LFS stand-in maps (stubs/LFS.c), with
/// 64 KiB for each rim file.
/// </summary>
internal static class GameMemory
{
	internal static class Addresses
	{
		// Int32.
		internal const int SmokeMod = 0x20000100;
		// R, G, B.
		internal const int SmokeColor = 0x20000200;
		// One byte each, 1 or 0.
		internal const int SmokeOnColdTires = 0x20000300;
		internal const int InstantTireMarks = 0x20000400;
		internal const int SlickMod = 0x20000500;
		// R, G, B each.
		internal const int FrontTopColor = 0x20000600;
		internal const int FrontSideColor = 0x20000700;
		internal const int RearTopColor = 0x20000800;
		internal const int RearSideColor = 0x20000900;
		internal const int TiresDecalsColor = 0x20000A00;
		// The 28-byte .cws layout.
		internal const int CustomWheelShop = 0x20000B00;
		// Rim files, copied whole.
		internal const int XfgRim = 0x20010000;
		internal const int XrgRim = 0x20020000;
		internal const int FbmRim = 0x20030000;
		// The 16-byte .wpos layout.
		internal const int WheelsPositions = 0x20000F00;
	}
}

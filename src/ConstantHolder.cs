/// <summary>
/// Addresses in the game's memory that the window writes its settings to. The first commit does not
/// hold the game's own addresses; these lie in the range that the LFS stand-in maps (stubs/LFS.c),
/// with 64 KiB for each rim file.
/// </summary>
internal static class ConstantHolder
{
	internal static class LookupValues
	{
		// SmokeMod, Int32.
		internal const int Slot01 = 0x20000100;
		// Smoke colour, R, G, B.
		internal const int Slot02 = 0x20000200;
		// Smoke on cold tires, Instand tire marks, SlickMod: one byte each, 1 or 0.
		internal const int Slot03 = 0x20000300;
		internal const int Slot04 = 0x20000400;
		internal const int Slot05 = 0x20000500;
		// Front Top, Front Side, Rear Top, Rear Side and Tires Decals colours, R, G, B.
		internal const int Slot06 = 0x20000600;
		internal const int Slot07 = 0x20000700;
		internal const int Slot08 = 0x20000800;
		internal const int Slot09 = 0x20000900;
		internal const int Slot10 = 0x20000A00;
		// Custom Wheel Shop, the 28-byte .cws layout.
		internal const int Slot11 = 0x20000B00;
		// Rim files for XFG, XRG and FBM, copied whole.
		internal const int Slot12 = 0x20010000;
		internal const int Slot13 = 0x20020000;
		internal const int Slot14 = 0x20030000;
		// Wheel positions, the 16-byte .wpos layout.
		internal const int Slot15 = 0x20000F00;
	}
}

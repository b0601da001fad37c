// Stand-in for the program's hidden constants (Module1's decoders). It decodes nothing: every id
// gives the same neutral value, 1 converted to T, which is valid as a size, a font size, an
// alignment and an index. The window's layout is therefore not the real one.
using System;

internal static class Module1
{
	internal static T az<T>(uint id) { return Neutral<T>(); }

	internal static T ba<T>(uint id) { return Neutral<T>(); }

	internal static T bb<T>(uint id) { return Neutral<T>(); }

	internal static T bc<T>(uint id) { return Neutral<T>(); }

	internal static T bd<T>(uint id) { return Neutral<T>(); }

	internal static T be<T>(uint id) { return Neutral<T>(); }

	private static T Neutral<T>()
	{
		return (T)Convert.ChangeType(1, typeof(T));
	}
}

/*
 * Declares an empty public class with no members or behavior.
 */
namespace SharedMauiXamlStylesLibrary
{
	public class PlatformClass1
	{
	}
}

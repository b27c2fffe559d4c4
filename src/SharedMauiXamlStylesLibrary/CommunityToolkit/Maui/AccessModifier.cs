namespace CommunityToolkit.Maui;

/// <summary>
/// An enum indicating the Access Modifiers available for classes from a provider.
/// </summary>
public enum AccessModifier
{
	/// <summary>
	/// Anyone with access to the code can access the <see cref="object" />.
	/// </summary>
	Public,

	/// <summary>
	/// Only code in the same assembly as <see cref="object" /> can access the <see cref="object" />.
	/// </summary>
	Internal,

	/// <summary>
	/// Code in the same assembly or derived class can access the <see cref="object" />.
	/// </summary>
	ProtectedInternal,

	/// <summary>
	/// Only code in the same class or derived class can access the <see cref="object" />.
	/// </summary>
	Protected,

	/// <summary>
	/// Internal and Protected.
	/// </summary>
	PrivateProtected,

	/// <summary>
	/// Only code in the same class can access the <see cref="object" />.
	/// </summary>
	Private,

	/// <summary>
	/// No access modifier will be applied to the <see cref="object" />.
	/// </summary>
	None
}

/*
 * Declares the public class Ls11, which has no members.
 */
namespace LS11DotNet{
	public class Ls11{

	}
}

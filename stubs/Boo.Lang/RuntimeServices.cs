// Stand-in for Boo.Lang's runtime (Boo.Lang.Runtime.RuntimeServices), which no registry serves:
// only the string addition that the scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Boo's string + object: the object's text appended, nothing for null.</summary>
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}

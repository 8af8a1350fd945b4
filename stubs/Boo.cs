// Stand-in for the Boo runtime, which no NuGet package serves: only the member these scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object lhs, object rhs)
		{
			return object.Equals(lhs, rhs);
		}
	}
}

namespace Boo.Lang.UnityScript
{
}

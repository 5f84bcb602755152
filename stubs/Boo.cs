// Stand-in for the UnityScript (Boo) runtime, which no registry serves: the two helpers the converted scripts call.
namespace Boo.Lang.Runtime
{
	public class RuntimeServices
	{
		public static string op_Addition(object lhs, string rhs) { return (lhs == null ? "" : lhs.ToString()) + rhs; }
		public static bool EqualityOperator(object lhs, object rhs) { return Equals(lhs, rhs); }
	}
}

// Stand-in for the Boo runtime (Boo.Lang is not served by NuGet) and the namespace UnityScript.Lang: the converted
// song scripts join their lyrics with RuntimeServices.op_Addition and name these namespaces in using directives.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
	}
}

namespace UnityScript.Lang
{
}

// Stand-in for the Boo runtime (Boo.Lang.Runtime), which no package registry serves: only the
// string concatenation helper that the game's scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, int rhs) => lhs + rhs;
    }
}

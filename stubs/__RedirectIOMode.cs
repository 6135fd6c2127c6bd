// Stand-in for PascalABC.NET's IDE input/output redirection unit: a console run has nothing to redirect.
namespace __RedirectIOMode
{
	public static class __RedirectIOMode
	{
		public static void __InitModule__()
		{
		}
	}
}

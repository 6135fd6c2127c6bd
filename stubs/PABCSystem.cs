// Stand-in for PascalABC.NET's run-time library PABCSystem: only the members Program.cs calls, on the console.
using System;
using System.Collections.Generic;

namespace PABCSystem
{
	public static class PABCSystem
	{
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

		public static void __InitModule__()
		{
		}

		public static void __FinalizeModule__()
		{
			Console.Out.Flush();
		}

		public static void Write(params object[] values)
		{
			foreach (object value in values)
			{
				Console.Write(value);
			}
		}

		public static void Writeln(params object[] values)
		{
			Write(values);
			Console.WriteLine();
		}

		static int Next()
		{
			int c = Console.In.Read();
			if (c < 0)
			{
				throw new System.IO.EndOfStreamException("Read past end of input");
			}
			return c;
		}

		public static void Read(ref int value)
		{
			int c = Next();
			while (char.IsWhiteSpace((char)c))
			{
				c = Next();
			}
			string text = ((char)c).ToString();
			while (Console.In.Peek() >= 0 && !char.IsWhiteSpace((char)Console.In.Peek()))
			{
				text += (char)Next();
			}
			value = int.Parse(text);
		}

		public static void Read(ref char value)
		{
			int c = Console.In.Peek();
			value = c == '\r' || c == '\n' ? (char)c : (char)Next();
		}

		public static void Readln()
		{
			Console.In.ReadLine();
		}
	}
}

/*
 * A console calculator that converts mixed numbers to improper fractions and back. Main first runs
 * the one-time module setup, which adds locale settings and initializes the IO-redirect and system
 * modules, then enters a menu loop. Each menu pass reads one character into the static field znak:
 * '1' converts a mixed number, '2' converts an improper fraction, '3' exits, and anything else
 * prints an error.
 */
using static PABCSystem.PABCSystem;

namespace calc_drob
{
	[ModuleInfo(2, "\u0010__RedirectIOMode\nPABCSystem")]
	public class Program
	{
		public static void Main()
		{
			calc_drob.InitializeModule();
			calc_drob.Shutdown();
			calc_drob.RunMenu();
			PABCSystem.PABCSystem.__FinalizeModule__();
		}
	}

	[Marker]
	public class calc_drob
	{
		public static int WholePart;
		public static int Numerator;
		public static int Denominator;
		public static char znak;
		public static int Scratch;
		public static object[] FirstBuffer;
		public static object[] SecondBuffer;
		public static object[] ThirdBuffer;
		public static object[] FourthBuffer;
		public static bool Initialized;

		public static void MixedToImproper()
		{
			Write("Введите целую часть смешанного числа: ");
			int whole = 0;
			Read(ref whole);
			Readln();
			Write("Введите числитель дроби: ");
			int numerator = 0;
			Read(ref numerator);
			Readln();
			Write("Введите знаменатель дроби: ");
			int denominator = 0;
			Read(ref denominator);
			Readln();
			// Example: whole 2, numerator 3, denominator 4 gives 2*4+3 = 11, printed with the
			// unchanged denominator 4.
			int result = whole * denominator + numerator;
			Write("Ответ: Числитель - ", result, ", Знаменатель - ", denominator);
		}

		public static void ImproperToMixed(int numerator, int denominator)
		{
			Write("Введите числитель дроби: ");
			// Whatever values were passed in are replaced by the numbers read here.
			Read(ref numerator);
			Readln();
			Write("Введите знаменатель дроби: ");
			Read(ref denominator);
			Readln();
			// This test runs before the zero check, so matching inputs always print 1.
			if (numerator == denominator)
			{
				Writeln("Ответ: 1");
				return;
			}

			// Returning here keeps the division and remainder below from dividing by zero.
			if (denominator == 0)
			{
				Write("Error 2 (Division by zero)");
				return;
			}

			// Example: 11 and 4 give whole 2 and remainder 3. Division truncates toward zero, so
			// -7 and 2 give -3 and -1.
			int whole = numerator / denominator;
			int remainder = numerator % denominator;
			Write("Ответ: Целое - ", whole, ", Числитель - ", remainder, ", Знаменатель - ", denominator);
		}

		public static void RunMenu()
		{
			while (true)
			{
				// Readln after the read discards the rest of the input line, so every pass starts
				// on a new line.
				Read(ref znak);
				Readln();
				switch (znak)
				{
					case '1': MixedToImproper(); break;
					case '2': ImproperToMixed(Numerator, Denominator); break;
					case '3': Write("Выход!"); return;
					default: Write("Error 1 (Not found)"); break;
				}
				Writeln();
				Writeln();
			}
		}

		public static void InitializeModule()
		{
			// The flag makes repeated calls do nothing, so the config entries and module inits run
			// only once.
			if (!Initialized)
			{
				Initialized = true;
				__CONFIG__.Add("locale", "ru");
				__CONFIG__.Add("full_locale", "ru-RU");
				__RedirectIOMode.__RedirectIOMode.__InitModule__();
				PABCSystem.PABCSystem.__InitModule__();
			}
		}

		public static void Shutdown()
		{
		}
	}

	public class MarkerAttribute : System.Attribute
	{
		public MarkerAttribute() {}
	}
}

public class ModuleInfoAttribute : System.Attribute
{
	public string Target;
	public int count;

	public ModuleInfoAttribute(int count, string target)
	{
		this.count = count;
		Target = target;
	}
}

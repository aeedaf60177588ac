/*
 * Prints a fixed series of lines from Main and holds a few small numeric helpers. Probe shows a
 * two-step hand-off: Save stores a producer in the static field f, then Call reads f, applies it
 * and passes the string to a consumer, so Save must run first.
 */
using static System.Console;

using Nemerle.Builtins;

using System;

static class Program
{
  public static Function<string> f;

  static void Save(Function<string> g)
  {
    f = g;
  }

  static void Call(FunctionVoid<string> h)
  {
    h.apply_void(f.apply());
  }

  static void Probe()
  {
    Save(new Bello());
    Call(new LineWriter());
  }


  /// <summary>
  /// Recurses down to the base case at 1, so fakt(5) = 5*4*3*2*1 = 120; checked makes an
  /// overflowing product throw OverflowException.
  /// </summary>
  static int fakt(int i)
  {
    if (i == 1) { return 1; }
    else { return checked(i * fakt(i - 1)); }
  }

  /// <summary>
  /// Steps the pair (a, b) forward while c counts from 1 up to n; for n = 3 the loop runs twice, b
  /// going 1, 2, 3, so it returns 3.
  /// </summary>
  static int fib(int n)
  {
    int a = 1;
    int b = 1;
    int c = 1;
    while (c < n)
    {
      int tmp = b;
      b = checked(a + b);
      c = checked(c + 1);
      a = tmp;
    }
    return b;
  }

  static int Main()
  {
    int a = 5, b = 6;
    // swap(5, 6) returns (6, 5), so from here a is 6 and b is 5.
    var swapped = swap(a, b);
    a = swapped.Item1;
    b = swapped.Item2;
    int c = 10, d = 5;
    var divided = Tuple.Create(c / d, c % d);
    c = divided.Item1;
    d = divided.Item2;
    int x = 1;
    if (x == 1) { WriteLine("1"); } else { WriteLine("mégse"); }
    // Swapping (6, 5) back gives (5, 6), so the first branch prints "swap".
    var result = swap(a, b);
    if (result.Item1 == 5 && result.Item2 == 6) WriteLine("swap");
    else if (result.Item1 == 5) WriteLine("hello");
    else if (result.Item2 != 6) { a = 5; }

    WriteLine("nested");

    WriteLine(checked(1 * 2));

    int y = a == 5 ? 1 : 5;

    Func<int, int, int> sum = (i, j) => checked(i + j);

    sum(a, b);

    string world = "World";
    WriteLine($"Hello {world}!");
    return 0;
  }

  static Tuple<int, int> swap(int x, int y)
  {
    return Tuple.Create(y, x);
  }

  sealed class Bello : Function<string>
  {
    public override string apply()
    {
      return "bello";
    }
  }

  sealed class LineWriter : FunctionVoid<string>
  {
    public override void apply_void(string text)
    {
      WriteLine(text);
    }
  }
}

// Stand-in for Nemerle.Builtins from the Nemerle runtime, which no registry here serves.
// Only the members src/program.cs uses: Function<T>.apply() and FunctionVoid<T>.apply_void(T).
namespace Nemerle.Builtins
{
  public abstract class Function<T>
  {
    public abstract T apply();
  }

  public abstract class FunctionVoid<T>
  {
    public abstract void apply_void(T arg);
  }
}

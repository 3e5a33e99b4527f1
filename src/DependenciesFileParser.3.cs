/*
 * Defines two shared F# function values over optional big integers: one returns its argument
 * unchanged, and the other reports whether an option holds a value. Each class creates its single
 * Instance in its static constructor, so callers reuse that object wherever an FSharpFunc is
 * expected.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using Microsoft.FSharp.Core;

namespace Paket
{
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class DependenciesFileParser
  {
    [Serializable]
    internal sealed class IdentityOption : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>>
    {
      internal static readonly IdentityOption Instance;

      [DebuggerNonUserCode]
      internal IdentityOption()
      {
      }

      public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
      {
        // Hands back the same option object, so None stays null and Some keeps its value.
        return i;
      }

      static IdentityOption()
      {
        DependenciesFileParser.IdentityOption.Instance = new DependenciesFileParser.IdentityOption();
      }
    }

    [Serializable]
    internal sealed class IsSomeOption : FSharpFunc<FSharpOption<BigInteger>, bool>
    {
      internal static readonly IsSomeOption Instance;

      [DebuggerNonUserCode]
      internal IsSomeOption()
      {
      }

      public override bool Invoke(FSharpOption<BigInteger> i)
      {
        // F# represents None as null, so any non-null option, including Some 0, counts as present.
        return i != null;
      }

      static IsSomeOption()
      {
        DependenciesFileParser.IsSomeOption.Instance = new DependenciesFileParser.IsSomeOption();
      }
    }
  }
}

/*
 * Two function objects over optional BigInteger values, usable wherever an F# function value is
 * expected: one returns its argument unchanged, the other reports whether a value is present. Each
 * class builds one shared instance in its static constructor.
 */
namespace Paket {
  using System;
  using System.Diagnostics;
  using System.Numerics;
  using Microsoft.FSharp.Core;

  [CompilationMapping(SourceConstructFlags.Module)]
  public static class DependenciesFileParser {
    [Serializable]
    internal sealed class IdentityOption : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>> {
      [DebuggerNonUserCode]
      internal IdentityOption() { }
      public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i) {
        // None comes back as null and Some as the same reference.
        return i;
      }
      internal static IdentityOption Instance;
      static IdentityOption() { Instance = new IdentityOption(); }
    }
    [Serializable]
    internal sealed class IsSomeOption : FSharpFunc<FSharpOption<BigInteger>, bool> {
      [DebuggerNonUserCode]
      internal IsSomeOption() { }
      public override bool Invoke(FSharpOption<BigInteger> i) {
        // F# represents None as null, so any non-null option is Some.
        return i != null;
      }
      internal static IsSomeOption Instance;
      static IsSomeOption() { Instance = new IsSomeOption(); }
    }
  }
}

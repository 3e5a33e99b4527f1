/*
 * Two reusable F# function objects over optional big integers: one hands its option back
 * unchanged, the other tells whether it holds a value. Each keeps one shared Instance created in
 * its static constructor.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using Microsoft.FSharp.Core;

namespace Paket
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class DependenciesFileParser
    {
        [Serializable]
        internal sealed partial class IdentityOption : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>>
        {
            [DebuggerNonUserCode]
            internal IdentityOption()
            {
            }

            public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
            {
          // Returns the same option, so None stays None and Some keeps its value.
          return i;
            }
            static IdentityOption()
            {
                Instance = new IdentityOption();
            }
        }

        [Serializable]
        internal sealed partial class IsSomeOption : FSharpFunc<FSharpOption<BigInteger>, bool>
        {
            [DebuggerNonUserCode]
            internal IsSomeOption()
            {
            }

            public override bool Invoke(FSharpOption<BigInteger> i)
            {
                // F# stores None as null, so any non-null option is Some.
                return i != null;
            }
            static IsSomeOption()
            {
                Instance = new IsSomeOption();
            }
        }
    }
}

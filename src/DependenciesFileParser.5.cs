/*
 * Defines two reusable function objects over optional big integers. One hands its argument back
 * untouched, and the other reports whether a value is present. Each builds one shared instance in
 * its static constructor, so callers can pass it wherever an F# function value is expected.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using Paket;

namespace Paket
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class DependenciesFileParser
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
                // Returns the same option reference, so None stays null and Some keeps its value.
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
                // F# represents None as null, so any non-null option is Some, including Some 0.
                return i != null;
            }

            static IsSomeOption()
            {
                Instance = new IsSomeOption();
            }
        }
    }
}

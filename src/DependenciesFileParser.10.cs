/*
 * Supplies two stateless F# functions over optional big integers: one returns its argument
 * unchanged, the other tests whether the option holds a value. Each class sets one shared Instance
 * in its static constructor, for reuse wherever an F# function is expected.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Paket
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class DependenciesFileParser
    {
        [Serializable]
        internal sealed partial class OptionIdentity : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>>
        {
            [DebuggerNonUserCode]
            internal OptionIdentity()
            {
            }

            public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
            {
                // Hands back the same option, so None stays None and Some keeps its value.
                return i;
            }

            static OptionIdentity()
            {
                Instance = new global::Paket.DependenciesFileParser.OptionIdentity();
            }
        }

        [Serializable]
        internal sealed partial class OptionIsSome : FSharpFunc<FSharpOption<BigInteger>, bool>
        {
            [DebuggerNonUserCode]
            internal OptionIsSome()
            {
            }

            public override bool Invoke(FSharpOption<BigInteger> i)
            {
                // F# represents None as null, so a non-null option is Some: Some 5 gives true,
                // None gives false.
                return i != null;
            }

            static OptionIsSome()
            {
                Instance = new global::Paket.DependenciesFileParser.OptionIsSome();
            }
        }
    }
}

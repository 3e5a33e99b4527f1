/*
 * Supplies two reusable F# function values over optional big integers: one returns its argument
 * unchanged, the other reports whether a value is present. Each is a singleton built in its static
 * constructor and reached through Instance, so one object can be passed wherever an F# function is
 * expected.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Numerics;

namespace Paket
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class DependenciesFileParser
    {
        [Serializable]
        internal sealed class OptionIdentity : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>>
        {
            internal static readonly OptionIdentity Instance;

            [DebuggerNonUserCode]
            internal OptionIdentity()
            {
            }

            public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
            {
                // Hands back the same option object, so None stays null.
                return i;
            }

            static OptionIdentity()
            {
                Instance = new DependenciesFileParser.OptionIdentity();
            }
        }

        [Serializable]
        internal sealed class OptionIsSome : FSharpFunc<FSharpOption<BigInteger>, bool>
        {
            internal static readonly OptionIsSome Instance;

            [DebuggerNonUserCode]
            internal OptionIsSome()
            {
            }

            public override bool Invoke(FSharpOption<BigInteger> i)
            {
                // F# represents None as null, so any non-null option is Some, including Some(0).
                return i != null;
            }

            static OptionIsSome()
            {
                Instance = new DependenciesFileParser.OptionIsSome();
            }
        }
    }
}

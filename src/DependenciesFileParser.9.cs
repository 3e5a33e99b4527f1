/*
 * Two shared function objects over optional BigInteger values: one passes an option through
 * unchanged, the other reports whether it holds a value. Each is built once by its static
 * constructor and reached through Instance.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using Microsoft.FSharp.Core;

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
            internal OptionIdentity() { }

            public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
            {
                // Hands back the same reference, so None, which is null, stays null.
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
            internal OptionIsSome() { }

            public override bool Invoke(FSharpOption<BigInteger> i)
            {
                // F# represents None as a null reference, so any non-null option is Some.
                return i != null;
            }

            static OptionIsSome()
            {
                Instance = new DependenciesFileParser.OptionIsSome();
            }
        }
    }
}

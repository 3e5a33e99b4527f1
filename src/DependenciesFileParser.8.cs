/*
 * Supplies two reusable function objects over optional big integers: one hands back its argument
 * unchanged, the other reports whether a value is present.
 */
using System;
using Microsoft.FSharp.Core;
using System.Numerics;

namespace Paket
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class DependenciesFileParser
    {
        [Serializable]
        internal sealed class OptionIdentity : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>>
        {
            /// <summary>
            /// Single shared instance, set once by the static constructor; the class has no fields,
            /// so one object can be reused.
            /// </summary>
            internal static readonly OptionIdentity Instance;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OptionIdentity()
            {
            }

            public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
            {
                // Returns the same option object, so None stays null and Some keeps its value.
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OptionIsSome()
            {
            }

            public override bool Invoke(FSharpOption<BigInteger> i)
            {
                // F# represents None as null, so any non-null option is Some; for example, Some 5
                // gives true and None gives false.
                return i != null;
            }

            static OptionIsSome()
            {
                Instance = new DependenciesFileParser.OptionIsSome();
            }
        }
    }
}

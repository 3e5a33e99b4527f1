/*
 * Provides two reusable function values over optional big integers, each created once as a shared
 * instance by its static constructor. One hands an option back unchanged; the other reports
 * whether it holds a value. As FSharpFunc subclasses, they can be passed wherever F# code expects
 * a function on such options.
 */
using System;
using System.Numerics;
using Microsoft.FSharp.Core;

namespace Paket
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class DependenciesFileParser
    {
        [global::System.Serializable]
        internal sealed partial class OptionIdentity : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OptionIdentity()
            {
            }

            public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
            {
                // Returns the same reference, so both Some and None pass through untouched.
                return i;
            }

            static OptionIdentity()
            {
                // Runs once before the type is first used, so every caller shares this one
                // stateless instance.
                Paket.DependenciesFileParser.OptionIdentity.Instance = new Paket.DependenciesFileParser.OptionIdentity();
            }
        }

        [global::System.Serializable]
        internal sealed partial class OptionIsSome : FSharpFunc<FSharpOption<BigInteger>, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OptionIsSome()
            {
            }

            public override bool Invoke(FSharpOption<BigInteger> i)
            {
                // F# represents None as null, so any non-null option is Some, and Some of zero
                // still counts as present.
                return i != null;
            }

            static OptionIsSome()
            {
                Paket.DependenciesFileParser.OptionIsSome.Instance = new Paket.DependenciesFileParser.OptionIsSome();
            }
        }
    }
}

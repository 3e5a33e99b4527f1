/*
 * Wraps two small F# function values over optional big integers inside the DependenciesFileParser
 * module: one passes an option through unchanged, the other reports whether it holds a value. Each
 * is created once by its static constructor and shared through Instance, so callers reuse one
 * object instead of building new closures.
 */
using System;
using System.Numerics;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Reflection;
using Microsoft.FSharp.Control;

namespace Paket
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class DependenciesFileParser
    {
        [Serializable]
        internal sealed partial class IdentityOption : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IdentityOption()
            {
            }

            /// <summary>
            /// Returns the same option reference, so None stays None and Some keeps its value.
            /// </summary>
            public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
            {
                return i;
            }

            static IdentityOption()
            {
                // Creates the single shared instance held in Instance.
                Instance = new IdentityOption();
            }
        }

        [Serializable]
        internal sealed partial class IsSomeOption : FSharpFunc<FSharpOption<BigInteger>, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IsSomeOption()
            {
            }

            public override bool Invoke(FSharpOption<BigInteger> i)
            {
                // F# represents None as null, so any non-null option is Some: Some 5 gives true,
                // None gives false.
                return i != null;
            }

            static IsSomeOption()
            {
                // Creates the single shared instance held in Instance.
                Instance = new IsSomeOption();
            }
        }
    }
}

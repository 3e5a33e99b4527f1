/*
 * Supplies two reusable F# function values over optional big integers: one returns its argument
 * unchanged, and the other reports whether a value is present. Each keeps one shared instance,
 * built once in its static constructor, so the same object can be passed wherever an F# function
 * of that type is expected.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using Microsoft.FSharp.Core;

namespace Paket
{
    /// <summary>
    /// DependenciesFileParser module
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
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
                return i;
            }

            static IdentityOption()
            {
                Instance = new DependenciesFileParser.IdentityOption();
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
                // F# represents None as null, so any non-null option is Some and counts as
                // present, even when the value it holds is zero.
                return i != null;
            }

            static IsSomeOption()
            {
                Instance = new DependenciesFileParser.IsSomeOption();
            }
        }
    }
}

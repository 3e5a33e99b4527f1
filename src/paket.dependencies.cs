/*
 * Two F# function objects over optional big integers: one hands back its argument untouched, the
 * other returns true when the option holds a value.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using Microsoft.FSharp.Core;

namespace Paket {
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class DependenciesFileParser {
        [Serializable()]
        internal sealed class OptionalNumberIdentity : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>> {
            [DebuggerNonUserCode()]
            internal OptionalNumberIdentity() {}

            public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i) {
                // Returns the same option instance, so None stays None and Some keeps its value.
                return i;
            }
        }

        [Serializable()]
        internal sealed class OptionalNumberIsSome : FSharpFunc<FSharpOption<BigInteger>, bool> {
            [DebuggerNonUserCode()]
            internal OptionalNumberIsSome() {}

            public override bool Invoke(FSharpOption<BigInteger> i) {
                // F# encodes None as null, so any non-null option is Some.
                return !(i == null);
            }
        }
    }
}

/*
 * Defines two reusable F# function objects over optional big integers: one returns its argument
 * unchanged, the other tests whether a value is present. Each static constructor creates one
 * shared instance, so callers reuse it wherever an F# function value is expected.
 */
namespace Paket
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class DependenciesFileParser
    {
        [global::System.Serializable]
        internal sealed partial class OptionIdentity : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpOption<global::System.Numerics.BigInteger>, global::Microsoft.FSharp.Core.FSharpOption<global::System.Numerics.BigInteger>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OptionIdentity()
            {
            }

            public override global::Microsoft.FSharp.Core.FSharpOption<global::System.Numerics.BigInteger> Invoke(global::Microsoft.FSharp.Core.FSharpOption<global::System.Numerics.BigInteger> i)
            {
                // Returns the same option reference without unwrapping, so None stays None and
                // Some keeps its value.
                return i;
            }

            static OptionIdentity()
            {
                // Runs before the type is first used, setting Instance to the object callers
                // share.
                DependenciesFileParser.OptionIdentity.Instance = new global::Paket.DependenciesFileParser.OptionIdentity();
            }
        }

        [global::System.Serializable]
        internal sealed partial class IsSome : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpOption<global::System.Numerics.BigInteger>, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal IsSome()
            {
            }

            public override bool Invoke(global::Microsoft.FSharp.Core.FSharpOption<global::System.Numerics.BigInteger> i)
            {
                // F# represents None as null, so any non-null option counts as present; for
                // example Some 0 yields true and None yields false.
                return i != null;
            }

            static IsSome()
            {
                // Same pattern as the identity function: the shared object is set before any
                // caller reads Instance.
                DependenciesFileParser.IsSome.Instance = new global::Paket.DependenciesFileParser.IsSome();
            }
        }
    }
}

/*
 * Defines two reusable function objects over optional big integers: one returns its argument
 * unchanged, the other tests whether a value is present. Each class builds its single shared
 * instance in its static constructor.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using System;
using System.Diagnostics;
using System.Numerics;

namespace Paket{
	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
	public static partial class DependenciesFileParser {
		[Serializable]
		internal sealed class IdentityOptionFunc : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>> {
			[DebuggerNonUserCode]
			internal IdentityOptionFunc() {
			}
			/// <summary>
			/// Returns the same option object, so None stays None and Some keeps its value.
			/// </summary>
			public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i) {
				return i;
			}
			static IdentityOptionFunc() {
				Instance = new IdentityOptionFunc();
			}
		}
		[Serializable]
		internal sealed class IsSomeFunc : FSharpFunc<FSharpOption<BigInteger>, bool> {
			[DebuggerNonUserCode]
			internal IsSomeFunc() {
			}
			public override bool Invoke(FSharpOption<BigInteger> i) {
				// F# represents None as null, so any non-null option is Some, including Some 0.
				return i != null;
			}
			static IsSomeFunc() {
				Instance = new IsSomeFunc();
			}
		}
	}
}

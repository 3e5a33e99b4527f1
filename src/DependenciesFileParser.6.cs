/*
 * Two F# function objects over optional big integers: one passes its argument through unchanged,
 * the other reports whether an optional value is present.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Numerics;

namespace Paket
{
	[CompilationMapping(SourceConstructFlags.Module)]
	public static partial class DependenciesFileParser
	{
		[Serializable]
		internal sealed partial class IdentityOption : FSharpFunc<FSharpOption<BigInteger>, FSharpOption<BigInteger>>
		{
			[DebuggerNonUserCode]
			internal IdentityOption()
			{
			}

			public override FSharpOption<BigInteger> Invoke(FSharpOption<BigInteger> i)
			{
				// Hands back the same option reference, so None stays None and a Some keeps its
				// value.
				return i;
			}

			static IdentityOption()
			{
				// One shared instance is stored in Instance, since the function holds no state.
				Instance = new DependenciesFileParser.IdentityOption();
			}
		}

		[Serializable]
		internal sealed partial class IsSomeOption : FSharpFunc<FSharpOption<BigInteger>, bool>
		{
			[DebuggerNonUserCode]
			internal IsSomeOption()
			{
			}

			public override bool Invoke(FSharpOption<BigInteger> i)
			{
				// F# represents None as null, so any non-null option is a Some.
				return i != null;
			}

			static IsSomeOption()
			{
				Instance = new DependenciesFileParser.IsSomeOption();
			}
		}
	}
}

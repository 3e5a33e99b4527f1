/*
 * Holds two F# function objects over optional BigInteger values. One returns its argument
 * unchanged, and the other reports whether the option holds a value. Each stores one shared
 * instance from its static constructor.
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
				return i;
			}

			static IdentityOption()
			{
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
				// F# represents None as null, so any non-null option is Some.
				return i != null;
			}

			static IsSomeOption()
			{
				// Created once, when the type is first used.
				Instance = new DependenciesFileParser.IsSomeOption();
			}
		}
	}
}

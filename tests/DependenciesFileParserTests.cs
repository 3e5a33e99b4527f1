/*
 * Checks two singleton option functions in DependenciesFileParser: one returns its option
 * unchanged, one tests for Some.
 */
using System.Numerics;
using Microsoft.FSharp.Core;
using Paket;
using Xunit;

public class DependenciesFileParserTests {
  [Fact]
  public void IdentityOptionHandsBackTheSameOption() {
    var some = FSharpOption<BigInteger>.Some(7);
    Assert.Same(some, DependenciesFileParser.IdentityOption.Instance.Invoke(some));
    // F# None is null in .NET, so identity returns null.
    Assert.Null(DependenciesFileParser.IdentityOption.Instance.Invoke(FSharpOption<BigInteger>.None));
  }

  [Fact]
  public void IsSomeOptionIsTrueForSomeZeroAndFalseForNone() {
    // Zero inside Some still counts as present.
    Assert.True(DependenciesFileParser.IsSomeOption.Instance.Invoke(FSharpOption<BigInteger>.Some(BigInteger.Zero)));
    Assert.False(DependenciesFileParser.IsSomeOption.Instance.Invoke(FSharpOption<BigInteger>.None));
  }
}

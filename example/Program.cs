using System;
using System.Linq;
using System.Numerics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Paket;

// Makes each word a Some of its number, or None, then counts and lists the numbers present.
var options = ListModule.OfSeq(args.Select(word =>
  BigInteger.TryParse(word, out var number) ? FSharpOption<BigInteger>.Some(number) : FSharpOption<BigInteger>.None));
var present = ListModule.Filter(DependenciesFileParser.IsSomeOption.Instance, options);
var numbers = ListModule.Choose(DependenciesFileParser.IdentityOption.Instance, options);
Console.WriteLine($"{present.Length} of {options.Length} present: {string.Join(", ", numbers)}");

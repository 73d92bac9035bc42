/*
 * xUnit checks of the goldenset tool and of ParsingExample: a file run that drops blank and
 * repeated chunks, the usage error, an example's value equality, string form and product elements,
 * its companion's apply and unapply, and serialization round trips.
 */
using com.twitter.penguin.korean.v1.tokenizer;
using com.twitter.penguin.korean.v1.tools;
using System;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

public class CreateParsingGoldensetTest
{
  /// <summary>
  /// One shared token sequence, so the Assert.Same checks can show that an example keeps the very
  /// Seq it was given.
  /// </summary>
  private static readonly scala.collection.Seq parse = KoreanTokenizer.tokenize("Twitter 2014년!");

  [Fact]
  public void mainWritesEachDistinctExampleOnce()
  {
    string chunks = Path.GetTempFileName(), goldenset = Path.GetTempFileName();
    // The blank second line is skipped, the third is trimmed and the fourth repeats the first, so
    // two lines are expected. "2014년!" splits into 2014Number, 년Korean and !Punctuation at each
    // change of kind.
    File.WriteAllLines(chunks, new[] { "Twitter 한국어 2014년!", "", "  한국어를 처리하는 예시입니다ㅋㅋ ", "Twitter 한국어 2014년!" });
    CreateParsingGoldenset.main(new[] { chunks, goldenset });
    Assert.Equal(new[] {
      "ParsingExample(Twitter 한국어 2014년!,Seq(TwitterAlpha, 한국어Korean, 2014Number, 년Korean, !Punctuation))",
      "ParsingExample(한국어를 처리하는 예시입니다ㅋㅋ,Seq(한국어를Korean, 처리하는Korean, 예시입니다ㅋㅋKorean))" }, File.ReadAllLines(goldenset));
    File.Delete(chunks);
    File.Delete(goldenset);
  }

  [Fact]
  public void mainRejectsWrongArguments()
  {
    // A fresh path that does not exist, so the last assert shows that a wrong call writes no file.
    string goldenset = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    ArgumentException e = Assert.Throws<ArgumentException>(() => CreateParsingGoldenset.main(new[] { goldenset }));
    Assert.Equal("usage: CreateParsingGoldenset <chunks file> <goldenset file>", e.Message);
    Assert.False(File.Exists(goldenset));
  }

  [Fact]
  public void exampleIsACaseClassValue()
  {
    CreateParsingGoldenset.ParsingExampleCompanion companion = CreateParsingGoldenset.ParsingExampleCompanion.Instance;
    CreateParsingGoldenset.ParsingExample example = companion.apply("Twitter 2014년!", parse);
    // Three equal values. The first comes from a fresh tokenization and is equal only through
    // element-wise token equality. The other two come from the constructor and from copy.
    object[] same = { companion.apply("Twitter 2014년!", KoreanTokenizer.tokenize("Twitter 2014년!")), new CreateParsingGoldenset.ParsingExample("Twitter 2014년!", parse), example.copy("Twitter 2014년!", parse) };
    foreach (object other in same)
    {
      Assert.True(example.equals(other));
      // GetHashCode on the other value routes through java.lang.Object to its hashCode, so both
      // overrides must agree.
      Assert.Equal(example.hashCode(), other.GetHashCode());
    }
    Assert.False(example.equals(companion.apply("Twitter", parse)));
    Assert.False(example.equals(companion.apply("Twitter 2014년!", KoreanTokenizer.tokenize("Twitter"))));
    Assert.Equal("ParsingExample(Twitter 2014년!,Seq(TwitterAlpha, 2014Number, 년Korean, !Punctuation))", example.toString());
    Assert.Equal("Twitter 2014년!", example.productElement(0));
    Assert.Same(parse, example.productElement(1));
    Assert.Equal("2", Assert.Throws<java.lang.IndexOutOfBoundsException>(() => example.productElement(2)).Message);
    scala.collection.Iterator elements = example.productIterator();
    Assert.Equal("Twitter 2014년!", elements.next());
    Assert.Same(parse, elements.next());
    Assert.False(elements.hasNext());
  }

  [Fact]
  public void companionAppliesAndUnapplies()
  {
    CreateParsingGoldenset.ParsingExampleCompanion companion = CreateParsingGoldenset.ParsingExampleCompanion.Instance;
    // The object cast selects a different apply overload, whose result must equal the typed one.
    Assert.Equal(companion.apply("Twitter 2014년!", parse), companion.apply((object) "Twitter 2014년!", parse));
    scala.Tuple2 fields = (scala.Tuple2) ((scala.Some) companion.unapply(companion.apply("Twitter 2014년!", parse))).get();
    Assert.Equal("Twitter 2014년!", fields._1());
    Assert.Same(parse, fields._2());
    Assert.Same(scala.None.Instance, companion.unapply(null));
    Assert.Equal("ParsingExample", companion.toString());
  }

  [Fact]
  public void serializationRoundTrips()
  {
    CreateParsingGoldenset.ParsingExample example = new CreateParsingGoldenset.ParsingExample("Twitter 2014년!", parse);
    Assert.Equal(example, roundTrip(example));
    // The companion's round trip yields an IObjectReference whose GetRealObject must give back the
    // same singleton.
    Assert.Same(CreateParsingGoldenset.ParsingExampleCompanion.Instance, ((IObjectReference) roundTrip(CreateParsingGoldenset.ParsingExampleCompanion.Instance)).GetRealObject(new StreamingContext()));
  }

  private static object roundTrip(ISerializable value)
  {
    SerializationInfo info = new SerializationInfo(value.GetType(), new FormatterConverter());
    value.GetObjectData(info, new StreamingContext());
    return Activator.CreateInstance(value.GetType(), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new object[] { info, new StreamingContext() }, null);
  }
}

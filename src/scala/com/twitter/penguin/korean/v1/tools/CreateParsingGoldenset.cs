/*
 * Defines the entry point and the record type for a tool that pairs a text string with its
 * sequence of Korean tokens. The static main passes its arguments unchanged to
 * CreateParsingGoldensetModule, which does the work. ParsingExample holds one text/parse pair and
 * gets Scala Product-style equality, hashing and string output from ScalaRunTime.
 * ParsingExampleCompanion is one shared two-argument function that builds these pairs and takes
 * them apart again. Both types serialize through the IKVM serialization helpers, and a
 * deserialized companion of the exact type is swapped for the static instance.
 */
using IKVM.Attributes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
namespace com.twitter.penguin.korean.v1.tools
{
  [SourceFile("CreateParsingGoldenset.scala")]
  [scala.reflect.ScalaSignature(new object[] {(byte) 64, "Lscala/reflect/ScalaSignature;", "bytes", ""})]
  public sealed class CreateParsingGoldenset : java.lang.Object
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void main(string[] args)
    {
      // Forwards the call to the module class, so this type keeps no state of its own.
      CreateParsingGoldensetModule.main(args);
    }

    internal CreateParsingGoldenset()
    {
      throw null;
    }

    [Serializable]
    [InnerClass((string) null, Modifiers.Public | Modifiers.Static)]
    [Implements(new string[] {"scala.Serializable"})]
    [SignatureAttribute("Lscala/runtime/AbstractFunction2<Ljava/lang/String;Lscala/collection/Seq<Lcom/twitter/penguin/korean/v1/tokenizer/KoreanTokenizer$KoreanToken;>;Lcom/twitter/penguin/korean/v1/tools/CreateParsingGoldenset$ParsingExample;>;Lscala/Serializable;")]
    [SourceFile("CreateParsingGoldenset.scala")]
    public class ParsingExampleCompanion : scala.runtime.AbstractFunction2, scala.Serializable, java.io.Serializable.__Interface, ISerializable, IObjectReference
    {
      // The public constructor sets this field, and the static constructor runs that constructor
      // when the type is first used. Both Instance and readResolve return this field.
      internal static CreateParsingGoldenset.ParsingExampleCompanion instance;

      [MethodImpl(MethodImplOptions.NoInlining)]
      [SpecialName]
      public static void Initialize()
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable((ushort) 33)]
      public ParsingExampleCompanion()
      {
        CreateParsingGoldenset.ParsingExampleCompanion.instance = this;
      }

      // Acts as a factory in place of the constructor. It makes no checks, so a null text or parse
      // is stored as given.
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable((ushort) 33)]
      [SignatureAttribute("(Ljava/lang/String;Lscala/collection/Seq<Lcom/twitter/penguin/korean/v1/tokenizer/KoreanTokenizer$KoreanToken;>;)Lcom/twitter/penguin/korean/v1/tools/CreateParsingGoldenset$ParsingExample;")]
      public virtual CreateParsingGoldenset.ParsingExample apply(string text, scala.collection.Seq parse)
      {
        return new CreateParsingGoldenset.ParsingExample(text, parse);
      }

      static ParsingExampleCompanion()
      {
        new CreateParsingGoldenset.ParsingExampleCompanion();
      }

      public override sealed string toString()
      {
        return "ParsingExample";
      }

      // Extractor for pattern matching. It yields None for a null example and otherwise Some of a
      // (text, parse) tuple. For example, an example with text "a" and tokens s gives Some(("a",
      // s)).
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable((ushort) 33)]
      [SignatureAttribute("(Lcom/twitter/penguin/korean/v1/tools/CreateParsingGoldenset$ParsingExample;)Lscala/Option<Lscala/Tuple2<Ljava/lang/String;Lscala/collection/Seq<Lcom/twitter/penguin/korean/v1/tokenizer/KoreanTokenizer$KoreanToken;>;>;>;")]
      public virtual scala.Option unapply(CreateParsingGoldenset.ParsingExample example)
      {
        if (example == null)
          return scala.None.Instance;
        return new scala.Some(new scala.Tuple2(example.text(), example.parse()));
      }

      // Returns the shared instance, so a deserialized companion is replaced by the one already
      // loaded and stays reference-equal to Instance.
      private object readResolve()
      {
        return CreateParsingGoldenset.ParsingExampleCompanion.instance;
      }

      // Untyped bridge used when the companion is called as a generic two-argument function. The
      // casts throw if the arguments are not a string and a Seq.
      [MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
      [LineNumberTable((ushort) 33)]
      public override object apply(object p1, object p2)
      {
        return this.apply((string) p1, (scala.collection.Seq) p2);
      }

      [HideFromJava]
      [SecurityCritical]
      protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
      {
        // Writes the object through the IKVM helper. The protected deserialization constructor
        // below reads it back.
        global::ikvm.@internal.Serialization.writeObject((object) this, info);
      }

      void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
      {
        this.GetObjectData(p0, p1);
      }

      [HideFromJava]
      protected ParsingExampleCompanion(SerializationInfo info, StreamingContext context)
      {
        global::ikvm.@internal.Serialization.readObject((object) this, info);
      }

      [SecurityCritical]
      [HideFromJava]
      object IObjectReference.GetRealObject(StreamingContext context)
      {
        // Only an object of exactly this type is swapped for the singleton. An instance of a
        // subclass comes back as itself.
        if (this.GetType().Equals(typeof (CreateParsingGoldenset.ParsingExampleCompanion)))
          return this.readResolve();
        return this;
      }

      [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
      public static CreateParsingGoldenset.ParsingExampleCompanion Instance
      {
        [HideFromJava]
        get
        {
          return CreateParsingGoldenset.ParsingExampleCompanion.instance;
        }
      }
    }

    [Serializable]
    [InnerClass((string) null, Modifiers.Public | Modifiers.Static)]
    [Implements(new string[] {"scala.Product", "scala.Serializable"})]
    [SourceFile("CreateParsingGoldenset.scala")]
    public class ParsingExample : java.lang.Object, scala.Product, scala.Equals, scala.Serializable, java.io.Serializable.__Interface, ISerializable
    {
      // Text of the example. It is set once in the constructor and never reassigned.
      [Modifiers(Modifiers.Private | Modifiers.Final)]
      private string textValue;
      // Token sequence for the text. It is held as a raw Seq, and its signature attribute gives
      // KoreanToken as the element type.
      [SignatureAttribute("Lscala/collection/Seq<Lcom/twitter/penguin/korean/v1/tokenizer/KoreanTokenizer$KoreanToken;>;")]
      [Modifiers(Modifiers.Private | Modifiers.Final)]
      private scala.collection.Seq parseValue;

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable((ushort) 33)]
      [SignatureAttribute("(Ljava/lang/String;Lscala/collection/Seq<Lcom/twitter/penguin/korean/v1/tokenizer/KoreanTokenizer$KoreanToken;>;)V")]
      public ParsingExample(string text, scala.collection.Seq parse)
      {
        this.textValue = text;
        this.parseValue = parse;
        // Runs the Product trait setup after both fields are assigned.
        scala.ProductClass.init(this);
      }

      public virtual string text()
      {
        return this.textValue;
      }

      [SignatureAttribute("()Lscala/collection/Seq<Lcom/twitter/penguin/korean/v1/tokenizer/KoreanTokenizer$KoreanToken;>;")]
      public virtual scala.collection.Seq parse()
      {
        return this.parseValue;
      }

      // Accepts any ParsingExample, subclasses included. equals calls this method on the other
      // object as its final check.
      [LineNumberTable((ushort) 33)]
      public virtual bool canEqual(object that)
      {
        return that is CreateParsingGoldenset.ParsingExample;
      }

      // Returns a new instance and leaves this one unchanged, since both fields are final.
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable((ushort) 33)]
      [SignatureAttribute("(Ljava/lang/String;Lscala/collection/Seq<Lcom/twitter/penguin/korean/v1/tokenizer/KoreanTokenizer$KoreanToken;>;)Lcom/twitter/penguin/korean/v1/tools/CreateParsingGoldenset$ParsingExample;")]
      public virtual CreateParsingGoldenset.ParsingExample copy(string text, scala.collection.Seq parse)
      {
        return new CreateParsingGoldenset.ParsingExample(text, parse);
      }

      [LineNumberTable((ushort) 33)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual string _1()
      {
        return this.text();
      }

      [LineNumberTable((ushort) 33)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      [SignatureAttribute("()Lscala/collection/Seq<Lcom/twitter/penguin/korean/v1/tokenizer/KoreanTokenizer$KoreanToken;>;")]
      public virtual scala.collection.Seq _2()
      {
        return this.parse();
      }

      public virtual string productPrefix()
      {
        return "ParsingExample";
      }

      public virtual int productArity()
      {
        return 2;
      }

      // Index 0 gives text and index 1 gives parse, matching productArity of 2. Any other index
      // throws IndexOutOfBoundsException with the index as its message, so index 2 gives the
      // message "2".
      [LineNumberTable((ushort) 33)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object productElement(int x0)
      {
        object obj1;
        switch (x0)
        {
          case 0:
            obj1 = (object) this.text();
            break;
          case 1:
            obj1 = (object) this.parse();
            break;
          default:
            string message = java.lang.Object.instancehelper_toString((object) scala.runtime.BoxesRunTime.boxToInteger(x0));
            throw new java.lang.IndexOutOfBoundsException(message);
        }
        return obj1;
      }

      [LineNumberTable((ushort) 33)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      [SignatureAttribute("()Lscala/collection/Iterator<Ljava/lang/Object;>;")]
      public virtual scala.collection.Iterator productIterator()
      {
        // Walks productElement from 0 up to productArity minus 1, so it yields text and then
        // parse.
        return scala.runtime.ScalaRunTime.Instance.typedProductIterator(this);
      }

      [LineNumberTable((ushort) 33)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public override int hashCode()
      {
        // Derived from the product elements, so two examples that are equal by equals hash the
        // same.
        return scala.runtime.ScalaRunTime.Instance._hashCode(this);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable((ushort) 33)]
      public override string toString()
      {
        // Renders as the prefix followed by the elements in parentheses, for example
        // ParsingExample(abc,List(...)).
        return scala.runtime.ScalaRunTime.Instance._toString(this);
      }

      [LineNumberTable(new byte[] {159, 175, 241, 72, 230, 56})]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public override bool equals(object x)
      {
        // Same reference is a quick true; a non-ParsingExample is false.
        if (object.ReferenceEquals(this, x))
          return true;
        CreateParsingGoldenset.ParsingExample parsingExample = x as CreateParsingGoldenset.ParsingExample;
        if (parsingExample == null)
          return false;
        string str1 = this.text();
        string str2 = parsingExample.text();
        // Null-aware comparison: two null texts match, but a null and a non-null text do not. So
        // ("abc", s) equals ("abc", s) but not (null, s).
        if (str1 == null ? str2 != null : !java.lang.Object.instancehelper_equals(str1, str2))
          return false;
        scala.collection.Seq seq1 = this.parse();
        scala.collection.Seq seq2 = parsingExample.parse();
        // The parse sequences are compared with the same null rule, using the Seq's own equals.
        if (seq1 == null ? seq2 != null : !java.lang.Object.instancehelper_equals(seq1, seq2))
          return false;
        // Asking the other object last lets a subclass that narrows canEqual refuse the match,
        // which keeps equality symmetric.
        return parsingExample.canEqual(this);
      }

      [HideFromJava]
      [SecurityCritical]
      protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
      {
        global::ikvm.@internal.Serialization.writeObject((object) this, info);
      }

      void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
      {
        this.GetObjectData(p0, p1);
      }

      [HideFromJava]
      protected ParsingExample(SerializationInfo info, StreamingContext context)
      {
        // Fields are restored through the helper rather than the public constructor, so
        // ProductClass.init is not called on this path.
        global::ikvm.@internal.Serialization.readObject((object) this, info);
      }
    }
  }
}

// Stand-in for the Scala library: only the members that the converted code calls.
using System;

namespace scala
{
  public interface Serializable
  {
  }

  public interface Equals
  {
    bool canEqual(object that);
  }

  public interface Product : Equals
  {
    int productArity();
    object productElement(int n);
    string productPrefix();
    collection.Iterator productIterator();
  }

  public abstract class Option : java.lang.Object
  {
  }

  public sealed class Some : Option
  {
    private readonly object value;

    public Some(object value)
    {
      this.value = value;
    }

    public object get()
    {
      return value;
    }
  }

  public sealed class None : Option
  {
    public static readonly None Instance = new None();
  }

  public sealed class Tuple2 : java.lang.Object
  {
    private readonly object first;
    private readonly object second;

    public Tuple2(object first, object second)
    {
      this.first = first;
      this.second = second;
    }

    public object _1()
    {
      return first;
    }

    public object _2()
    {
      return second;
    }
  }

  public static class ProductClass
  {
    public static void init(Product product)
    {
    }
  }
}

namespace scala.collection
{
  public sealed class Iterator : java.lang.Object
  {
    private readonly object[] elements;
    private int index;

    public Iterator(object[] elements)
    {
      this.elements = elements;
    }

    public bool hasNext()
    {
      return index < elements.Length;
    }

    /// <summary>
    /// Past the end this throws IndexOutOfRangeException from the array, whereas Scala iterators
    /// throw NoSuchElementException.
    /// </summary>
    public object next()
    {
      return elements[index++];
    }
  }

  public sealed class Seq : java.lang.Object
  {
    private readonly object[] elements;

    public Seq(params object[] elements)
    {
      this.elements = (object[]) elements.Clone();
    }

    public override bool equals(object obj)
    {
      Seq other = obj as Seq;
      return other != null && System.Linq.Enumerable.SequenceEqual(elements, other.elements);
    }

    /// <summary>
    /// Scala's Seq hashes with MurmurHash3, while this stub folds element hashes by 31, so hash
    /// values differ from Scala's.
    /// </summary>
    public override int hashCode()
    {
      int hash = 1;
      foreach (object element in elements)
        hash = hash * 31 + (element == null ? 0 : element.GetHashCode());
      return hash;
    }

    public override string toString()
    {
      return "Seq(" + string.Join(", ", elements) + ")";
    }
  }
}

namespace scala.reflect
{
  public sealed class ScalaSignature : Attribute
  {
    public ScalaSignature(object[] bytes) { }
  }
}

namespace scala.runtime
{
  public abstract class AbstractFunction2 : java.lang.Object
  {
    public abstract object apply(object p1, object p2);
  }

  public static class BoxesRunTime
  {
    public static object boxToInteger(int i)
    {
      return i;
    }
  }

  public sealed class ScalaRunTime
  {
    public static readonly ScalaRunTime Instance = new ScalaRunTime();

    public collection.Iterator typedProductIterator(Product x)
    {
      object[] elements = new object[x.productArity()];
      for (int i = 0; i < elements.Length; i++)
        elements[i] = x.productElement(i);
      return new collection.Iterator(elements);
    }

    public string _toString(Product x)
    {
      return x.productPrefix() + "(" + string.Join(",", elements(x)) + ")";
    }

    /// <summary>
    /// Scala's _hashCode uses MurmurHash3's product hash, while this stub folds the prefix and
    /// element hashes by 31.
    /// </summary>
    public int _hashCode(Product x)
    {
      int hash = x.productPrefix().GetHashCode();
      foreach (object element in elements(x))
        hash = hash * 31 + (element == null ? 0 : element.GetHashCode());
      return hash;
    }

    private static System.Collections.Generic.IEnumerable<object> elements(Product x)
    {
      collection.Iterator it = x.productIterator();
      while (it.hasNext())
        yield return it.next();
    }
  }
}

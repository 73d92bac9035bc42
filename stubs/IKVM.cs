// Stand-in for the IKVM runtime and Java class library: only the members that the converted code calls.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace IKVM.Attributes
{
  [Flags]
  public enum Modifiers : ushort
  {
    Public = 0x0001,
    Private = 0x0002,
    Static = 0x0008,
    Final = 0x0010,
    Bridge = 0x0040,
    Synthetic = 0x1000
  }

  public sealed class SourceFileAttribute : Attribute
  {
    public SourceFileAttribute(string file) { }
  }

  public sealed class InnerClassAttribute : Attribute
  {
    public InnerClassAttribute(string innerClassName, Modifiers modifiers) { }
  }

  public sealed class ImplementsAttribute : Attribute
  {
    public ImplementsAttribute(string[] interfaces) { }
  }

  public sealed class SignatureAttribute : Attribute
  {
    public SignatureAttribute(string signature) { }
  }

  public sealed class LineNumberTableAttribute : Attribute
  {
    public LineNumberTableAttribute(ushort line) { }
    public LineNumberTableAttribute(byte[] table) { }
  }

  public sealed class ModifiersAttribute : Attribute
  {
    public ModifiersAttribute(Modifiers modifiers) { }
  }

  public sealed class HideFromJavaAttribute : Attribute
  {
  }
}

namespace ikvm.@internal
{
  public static class Serialization
  {
    private static FieldInfo[] fields(object obj)
    {
      return obj.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    }

    public static void writeObject(object obj, SerializationInfo info)
    {
      foreach (FieldInfo field in fields(obj))
        info.AddValue(field.Name, field.GetValue(obj));
    }

    public static void readObject(object obj, SerializationInfo info)
    {
      foreach (FieldInfo field in fields(obj))
        field.SetValue(obj, info.GetValue(field.Name, field.FieldType));
    }
  }
}

namespace java.lang
{
  public class Object
  {
    public virtual string toString()
    {
      return GetType().FullName + "@" + hashCode().ToString("x");
    }

    public virtual int hashCode()
    {
      return RuntimeHelpers.GetHashCode(this);
    }

    public virtual bool equals(object obj)
    {
      return ReferenceEquals(this, obj);
    }

    public override string ToString()
    {
      return toString();
    }

    public override int GetHashCode()
    {
      return hashCode();
    }

    public override bool Equals(object obj)
    {
      return equals(obj);
    }

    public static string instancehelper_toString(object obj)
    {
      return obj.ToString();
    }

    public static bool instancehelper_equals(object obj, object other)
    {
      return obj.Equals(other);
    }
  }

  /// <summary>
  /// This stub derives it straight from System.Exception, whereas in Java it extends
  /// RuntimeException, so Java's parent chain is not present here.
  /// </summary>
  public class IndexOutOfBoundsException : Exception
  {
    public IndexOutOfBoundsException(string message) : base(message) { }
  }
}

namespace java.io
{
  public struct Serializable
  {
    public interface __Interface
    {
    }
  }
}

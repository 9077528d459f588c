// Replacement of Small Basic's runtime library: its values. Written for this game from the calls it makes.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  public delegate void SmallBasicCallback();

  // A value: empty text (the default), a number, text, or an array of values by their keys' text.
  public struct Primitive
  {
    /// <summary>
    /// Numbers are held as double, while Small Basic's own Primitive keeps decimal numbers, so sums
    /// such as 0.1 + 0.2 may print differently here.
    /// </summary>
    private readonly object value;

    private Primitive(object value)
    {
      this.value = value;
    }

    public static implicit operator Primitive(double number)
    {
      return new Primitive(number);
    }

    public static implicit operator Primitive(string text)
    {
      return new Primitive(text);
    }

    internal double Number => IsNumber(out var number) ? number : 0;

    // The items of an array; text such as "1=0;2=0" is read as one.
    internal Dictionary<string, Primitive> Items
    {
      get
      {
        var items = value as Dictionary<string, Primitive>;
        if (items != null)
        {
          return items;
        }
        items = new Dictionary<string, Primitive>();
        foreach (var item in ToString().Split(';'))
        {
          int equals = item.IndexOf('=');
          if (equals > 0)
          {
            items[item.Substring(0, equals)] = item.Substring(equals + 1);
          }
        }
        return items;
      }
    }

    private bool IsNumber(out double number)
    {
      if (value is double known)
      {
        number = known;
        return true;
      }
      return double.TryParse(value as string, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
    }

    public override string ToString()
    {
      return value is double number ? number.ToString(CultureInfo.InvariantCulture) : value as string ?? "";
    }

    public static Primitive GetArrayValue(Primitive array, Primitive index)
    {
      array.Items.TryGetValue(index.ToString(), out var item);
      return item;
    }

    public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
    {
      var items = new Dictionary<string, Primitive>(array.Items);
      items[index.ToString()] = value;
      return new Primitive(items);
    }

    public static bool ConvertToBoolean(Primitive condition)
    {
      return string.Equals(condition.ToString(), "True", System.StringComparison.OrdinalIgnoreCase);
    }

    private static Primitive Truth(bool condition)
    {
      return condition ? "True" : "False";
    }

    public static Primitive op_And(Primitive left, Primitive right)
    {
      return Truth(ConvertToBoolean(left) && ConvertToBoolean(right));
    }

    public static Primitive op_Or(Primitive left, Primitive right)
    {
      return Truth(ConvertToBoolean(left) || ConvertToBoolean(right));
    }

    public static Primitive operator +(Primitive left, Primitive right)
    {
      if (left.IsNumber(out var x) && right.IsNumber(out var y))
      {
        return x + y;
      }
      return left.ToString() + right.ToString();
    }

    public static Primitive operator -(Primitive left, Primitive right)
    {
      return left.Number - right.Number;
    }

    public static Primitive operator *(Primitive left, Primitive right)
    {
      return left.Number * right.Number;
    }

    public static Primitive operator /(Primitive left, Primitive right)
    {
      return left.Number / right.Number;
    }

    public static Primitive operator -(Primitive number)
    {
      return -number.Number;
    }

    // Two numbers are ordered as numbers; anything else as text, by its order against the other text.
    private static void Order(Primitive left, Primitive right, out double x, out double y)
    {
      if (!(left.IsNumber(out x) & right.IsNumber(out y)))
      {
        x = string.CompareOrdinal(left.ToString(), right.ToString());
        y = 0;
      }
    }

    public static Primitive operator ==(Primitive left, Primitive right)
    {
      Order(left, right, out var x, out var y);
      return Truth(x == y);
    }

    public static Primitive operator !=(Primitive left, Primitive right)
    {
      Order(left, right, out var x, out var y);
      return Truth(x != y);
    }

    public static Primitive operator <(Primitive left, Primitive right)
    {
      Order(left, right, out var x, out var y);
      return Truth(x < y);
    }

    public static Primitive operator >(Primitive left, Primitive right)
    {
      Order(left, right, out var x, out var y);
      return Truth(x > y);
    }

    public static Primitive operator <=(Primitive left, Primitive right)
    {
      Order(left, right, out var x, out var y);
      return Truth(x <= y);
    }

    public static Primitive operator >=(Primitive left, Primitive right)
    {
      Order(left, right, out var x, out var y);
      return Truth(x >= y);
    }
  }
}

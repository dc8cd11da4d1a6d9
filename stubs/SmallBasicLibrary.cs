// Stand-in for the Small Basic library: only the members that src/ calls.
namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    private string text;

    public static implicit operator Primitive(string text)
    {
      return new Primitive { text = text };
    }

    public static Primitive operator +(Primitive first, Primitive second)
    {
      System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
      if (decimal.TryParse(first.text, System.Globalization.NumberStyles.Float, culture, out decimal a) && decimal.TryParse(second.text, System.Globalization.NumberStyles.Float, culture, out decimal b))
      {
        return (a + b).ToString(culture);
      }
      return first.text + second.text;
    }

    public static Primitive operator ==(Primitive first, Primitive second)
    {
      return (first.text == second.text).ToString();
    }

    public static Primitive operator !=(Primitive first, Primitive second)
    {
      return (first.text != second.text).ToString();
    }

    public static bool ConvertToBoolean(Primitive value)
    {
      return value.text == bool.TrueString;
    }

    public override string ToString()
    {
      return text;
    }
  }

  public static class TextWindow
  {
    private static bool used;

    public static Primitive ForegroundColor
    {
      set
      {
        System.Console.ForegroundColor = System.Enum.Parse<System.ConsoleColor>(value.ToString(), true);
      }
    }

    public static void WriteLine(Primitive data)
    {
      used = true;
      System.Console.WriteLine(data.ToString());
    }

    public static Primitive Read()
    {
      used = true;
      return System.Console.ReadLine();
    }

    public static void PauseIfVisible()
    {
      if (used)
      {
        System.Console.WriteLine("Press any key to continue...");
        if (System.Console.IsInputRedirected)
        {
          System.Console.ReadLine();
        }
        else
        {
          System.Console.ReadKey(true);
        }
      }
    }
  }

  public static class Program
  {
    public static void End()
    {
      Internal.SmallBasicApplication.EndProgram();
      System.Environment.Exit(0);
    }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    /// <summary>
    /// Empty in this stub, so nothing is prepared before the program runs, unlike the Small Basic
    /// library's version, which sets up its application first.
    /// </summary>
    public static void BeginProgram()
    {
    }

    public static void EndProgram()
    {
      System.Console.ResetColor();
    }
  }
}

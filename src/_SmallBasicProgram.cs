/// <summary>
/// Runs a console dialogue: it greets the player by the name read from the text window, then asks
/// whether to add numbers. An answer of "s" reads two values and prints their sum in changing
/// colours. An answer of "n" ends the program at once, and any other answer falls through both
/// checks to the closing pause. The static fields hold each value read, and _Main is the only
/// method that uses them.
/// </summary>
internal sealed class _SmallBasicProgram
{
  private static Microsoft.SmallBasic.Library.Primitive nome;
  private static Microsoft.SmallBasic.Library.Primitive resposta1;
  private static Microsoft.SmallBasic.Library.Primitive numero1;
  private static Microsoft.SmallBasic.Library.Primitive numero2;
  internal static void _Main()
  {
    // Sets up the Small Basic runtime before any library call; the EndProgram call at the end
    // closes it.
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Bem Vindo Jogador! Qual o seu nome?");
    _SmallBasicProgram.nome = Microsoft.SmallBasic.Library.TextWindow.Read();
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Olá " + _SmallBasicProgram.nome + (Microsoft.SmallBasic.Library.Primitive)" Bem vindo! Quer somar números?(s/n)");
    _SmallBasicProgram.resposta1 = Microsoft.SmallBasic.Library.TextWindow.Read();
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(_SmallBasicProgram.resposta1 == (Microsoft.SmallBasic.Library.Primitive)"s"))
    {
      Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"Yellow";
      Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Digite o Primeiro valor");
      _SmallBasicProgram.numero1 = Microsoft.SmallBasic.Library.TextWindow.Read();
      Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"Blue";
      Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Digite o Segundo valor");
      _SmallBasicProgram.numero2 = Microsoft.SmallBasic.Library.TextWindow.Read();
      Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"green";
      Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Esse é seu resultado:");
      Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"Red";
      // Primitive addition is numeric when both inputs parse as numbers, so 2 and 3 print 5. If
      // either input is not a number, the two texts are joined instead.
      Microsoft.SmallBasic.Library.TextWindow.WriteLine(_SmallBasicProgram.numero1 + _SmallBasicProgram.numero2);
      // Restores white so any later text in the window is not shown in red.
      Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"White";
    }
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(_SmallBasicProgram.resposta1 == (Microsoft.SmallBasic.Library.Primitive)"n"))
    {
      // Ends the program here, so an answer of "n" never reaches the pause below.
      Microsoft.SmallBasic.Library.Program.End();
    }
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }

  public _SmallBasicProgram()
  {
  }
}

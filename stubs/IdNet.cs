// A plain stand-in for the Id.net sign-in service and its dialogs: no server. The login and
// register dialogs ask for the nickname on standard input and answer with user data as JSON.
using System;
using System.Text.Json;

public static class IdNet
{
    public static void OpenDialog(string dialog) => Console.WriteLine($"Id.net {dialog} dialog open");

    /// <summary>Returns the user data, or null when the dialog is cancelled with an empty answer.</summary>
    public static string AskUser(string dialog)
    {
        OpenDialog(dialog);
        Console.WriteLine("Nickname (empty cancels):");
        string nickname = Console.ReadLine();
        return string.IsNullOrEmpty(nickname) ? null : JsonSerializer.Serialize(new { nickname });
    }
}

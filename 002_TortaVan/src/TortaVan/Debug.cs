/*
 * Declares internal message severities and the handler signature for prompting the user.
 */
namespace TortaVan
{
    internal enum Actions { Warning, Error, Ignore }

    public delegate void OnPromptUser(object sender, PromptUserEventArgs args);
}

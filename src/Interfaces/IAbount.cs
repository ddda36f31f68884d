namespace Torvano.Client.Interfaces
{
    /// <summary>
    /// The client's About form. The adapter gives none, and nothing calls a member of it.
    /// </summary>
    public interface IAbount
    {
    }
}

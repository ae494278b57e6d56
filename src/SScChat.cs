/// <summary>
/// A chat line as the old socket chat server sent it; the chat window it went to reads it.
/// </summary>
public class SScChat
{
}

using System;

/**
 * <code>FightMessage</code>
 */
public class FightMessage
{

    public FightMessage()
    {
    }

    /// <summary>
    /// Gets or sets the message.
    /// </summary>
    /// <value>The message.</value>
    public string[] cmdMsgs { get; set; }
    /// <summary>
    /// 对message进行分割
    /// </summary>
    /// <param name="message">要解析的消息</param>
    public void parse(string message, string splitter)
    {
        cmdMsgs = message.Split(splitter.ToCharArray());
    }
}

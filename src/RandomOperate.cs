using System.Text;

/// <summary>
/// Random codes of lower-case letters and digits (the device id).
/// </summary>
public class RandomOperate
{
    const string KChars = "abcdefghijklmnopqrstuvwxyz0123456789";

    System.Random mRandom = new System.Random();

    public string GenerateCheckCode(int length)
    {
        StringBuilder builder = new StringBuilder(length);
        for (int i = 0; i < length; i++)
        {
            builder.Append(KChars[mRandom.Next(KChars.Length)]);
        }
        return builder.ToString();
    }
}

/// <summary>
/// Callback contract that receives the account name after a successful login.
/// </summary>
public interface CmccLoginOKListener
{
    void cmccBaseSdkLoginSuccessed(string name);
}

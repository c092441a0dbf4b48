using System.Collections.Generic;

/// <summary>
/// A page of players.
/// </summary>
public class ResponseUserQuery : ResponseQueryBase
{
    public List<EntityUserInfo> userList { get; set; }
}

using System.Collections.Generic;

/// <summary>
/// A page of one level's records.
/// </summary>
public class ResponseRecordQuery : ResponseQueryBase
{
    public List<EntityRecord> recordList { get; set; }
}

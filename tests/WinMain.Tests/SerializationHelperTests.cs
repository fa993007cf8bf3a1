using System.Collections;
using System.IO;
using DormeVan.WinMain;
using Xunit;

public class SerializationHelperTests
{
    [Fact]
    public void SerializeWritesAFileThatDeserializeReadsBack()
    {
        string file = Path.GetTempFileName();
        Hashtable ht = new Hashtable();
        ht["CoagentID"] = "C001";
        ht["Width"] = 79;
        SerializationHelper.Serialize(ht, file);
        Hashtable back = (Hashtable)SerializationHelper.Deserialize(file);
        Assert.Equal("C001", back["CoagentID"]);
        Assert.Equal(79, back["Width"]);
        Assert.Equal(2, back.Count);
        File.Delete(file);
        Assert.Null(SerializationHelper.Deserialize(file));
    }
}

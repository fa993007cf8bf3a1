using System.Collections;
using System.Data;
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

        // Only values, strings and collections are read back; a file holding another type reads as null.
        SerializationHelper.Serialize(new DataSet("Layout"), file);
        Assert.NotEqual(0, new FileInfo(file).Length);
        Assert.Null(SerializationHelper.Deserialize(file));

        File.Delete(file);
        Assert.Null(SerializationHelper.Deserialize(file));

        // A save that cannot be written fails, rather than seeming to succeed.
        Assert.ThrowsAny<IOException>(() => SerializationHelper.Serialize(ht, Path.Combine(file, "none", "x.bin")));
    }
}

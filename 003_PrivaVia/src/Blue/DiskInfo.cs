namespace Blue
{
    /// <summary>
    /// One row of diskpart's "list disk", as DiskTool parses it.
    /// </summary>
    public class DiskBasicInfo
    {
        public int diskIndex;
        public string status;
        public string totalSize;
        public string freeSize;
        public string dyn;
        public string gpt;
    }

    /// <summary>
    /// One row of "list partition"; CreatePartitions reads the same fields.
    /// </summary>
    public class PartitionBasicInfo
    {
        public int partitionIndex;
        public string type;
        public string size;
        public string offset;
    }

    /// <summary>
    /// What "detail partition" shows; volumesInfo stays null when the partition has no volume.
    /// </summary>
    public class PartitionDetailInfo
    {
        public int partitionIndex;
        public string type;
        public string hidden;
        public string active;
        public VolumeInfo[] volumesInfo;
    }

    public class VolumeInfo
    {
        public int volumeIndex;
        public char letter;
        public string label;
        public string type;
        public string size;
        public string status;
        public string info;
    }
}

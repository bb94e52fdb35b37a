/*
 * Runs DiskTool against a program reached through COMSPEC, with the disk layout taken from
 * disks.txt beside the test binaries. The tests check that disks, partitions and their details are
 * parsed, and that bad arguments are refused with a reason in ErrorStr. They also check that
 * partitions created or formatted show up in later list and detail calls on the same tool. Every
 * test starts its own tool and ends it with ExitDiskTool, and a further test covers the repeat
 * counting in Debug.Log.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Blue.Tests
{
    public class DiskToolTests
    {
        /// <summary>
        /// DiskTool with COMSPEC pointing at the stand-in for the shell and diskpart.
        /// </summary>
        static DiskTool Start()
        {
            // Walks five directories up from the test output folder to reach the folder that holds
            // stubs.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            // Both variables belong to the whole process and are set again on every Start, before
            // DiskTool is created.
            Environment.SetEnvironmentVariable("COMSPEC", Path.Combine(root, "stubs/diskpart/diskpart"));
            Environment.SetEnvironmentVariable("DISKPART_DISKS", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "disks.txt"));
            return new DiskTool();
        }

        [Fact]
        public void DisksPartitionsAndTheirDetailAreParsed()
        {
            DiskTool tool = Start();
            DiskBasicInfo[] disks = tool.GetDisksInfo();
            Assert.Equal(new[] { 0, 1, 2 }, disks.Select(d => d.diskIndex));
            Assert.Equal("Online", disks[0].status);
            Assert.Equal("298GB", disks[0].totalSize);
            Assert.Equal("148GB", disks[0].freeSize);
            // Disk 2 is reported as GPT but not dynamic: the flag column keeps "*" for set and ""
            // for clear.
            Assert.Equal(new[] { "", "*" }, new[] { disks[2].dyn, disks[2].gpt });
            // An unknown disk yields null, while a disk without partitions yields an empty array,
            // so callers must tell the two apart.
            Assert.Null(tool.GetPartitionsInfo(7));
            Assert.Empty(tool.GetPartitionsInfo(1));

            PartitionBasicInfo[] partitions = tool.GetPartitionsInfo(0);
            Assert.Equal(new[] { "Primary", "Extended" }, partitions.Select(p => p.type));
            Assert.Equal(2, partitions[1].partitionIndex);
            Assert.Equal("50GB", partitions[1].size);
            // Sizes and offsets stay as text with their units and are not converted to numbers.
            Assert.Equal("102401MB", partitions[1].offset);
            Assert.Equal(3, tool.GetDisksInfo().Length);

            // Disk 2 has no partition list, and the reason is left in ErrorStr.
            Assert.Null(tool.GetPartitionsInfo(2));
            Assert.Contains("Dynamic Data", tool.ErrorStr);

            // Partition numbers start at 1, matching partitionIndex: the second listed entry has
            // index 2, and (0, 2) is the extended partition.
            PartitionDetailInfo system = tool.GetPartitionDetailInfo(0, 1);
            Assert.Equal("07", system.type);
            Assert.Equal("No", system.hidden);
            VolumeInfo volume = system.volumesInfo.Single();
            Assert.Equal('C', volume.letter);
            Assert.Equal("System", volume.label);
            Assert.Equal("100GB", volume.size);
            Assert.Equal("Healthy", volume.status);

            PartitionDetailInfo extended = tool.GetPartitionDetailInfo(0, 2);
            Assert.Equal("0F", extended.type);
            // An extended partition has volumesInfo set to null, not to an empty array.
            Assert.Null(extended.volumesInfo);
            VolumeInfo reserved = tool.GetPartitionDetailInfo(2, 1).volumesInfo.Single();
            // A volume with no drive letter carries '\0' as its letter.
            Assert.Equal(new object[] { '\0', "Reserved" }, new object[] { reserved.letter, reserved.label });
            tool.ExitDiskTool();
        }

        static PartitionBasicInfo Partition(string type, string size, string offset = "")
        {
            // Leaving the offset as "" means no offset is given for that entry.
            return new PartitionBasicInfo { type = type, size = size, offset = offset };
        }

        [Fact]
        public void CreatePartitionsRefusesBadEntriesAndCreatesWhatALaterListShows()
        {
            DiskTool tool = Start();
            // Bad entries make the call return false with the reason in ErrorStr: here an unknown
            // type, and below an offset of "1024KB".
            Assert.False(tool.CreatePartitions(1, new[] { Partition("Spare", "1GB") }, false));
            Assert.Contains("invalidtype", tool.ErrorStr);
            Assert.False(tool.CreatePartitions(1, new[] { Partition("Primary", "1GB", "1024KB") }, false));
            Assert.Contains("invalidoffset", tool.ErrorStr);

            // With the last argument true, partition 1 comes back active. The Extended entry has
            // an empty size and is listed as 14335MB, and the Logical partition created inside it
            // gets the letter E.
            Assert.True(tool.CreatePartitions(1, new[] { Partition("Primary", "5GB"), Partition("Extended", ""), Partition("Logical", "2GB") }, true));
            PartitionBasicInfo[] partitions = tool.GetPartitionsInfo(1);
            Assert.Equal(new[] { "Primary", "Extended", "Logical" }, partitions.Select(p => p.type));
            Assert.Equal(new[] { "5GB", "14335MB", "2GB" }, partitions.Select(p => p.size));
            Assert.Equal("Yes", tool.GetPartitionDetailInfo(1, 1).active);
            Assert.Equal('E', tool.GetPartitionDetailInfo(1, 3).volumesInfo.Single().letter);
            tool.ExitDiskTool();
        }

        [Fact]
        public void FormatRefusesBadFileSystemsAndLabelsAndFormatsAGoodOne()
        {
            DiskTool tool = Start();
            // The filesystem name, an empty label and a label with characters such as '&' are each
            // refused with their own message.
            Assert.False(tool.FormatPartition('C', "EXT4", "DATA"));
            Assert.Contains("not a supported filesystem", tool.ErrorStr);
            Assert.False(tool.FormatPartition('C', "NTFS", ""));
            Assert.Contains("label cannot be empty", tool.ErrorStr);
            Assert.False(tool.FormatPartition('C', "NTFS", "a&del"));
            Assert.Contains("invalid characters", tool.ErrorStr);
            // An unknown drive letter also fails; no message is checked here.
            Assert.False(tool.FormatPartition('Q', "NTFS", "DATA"));

            // The filesystem name is accepted in lower case, and the new label shows up in the
            // partition's volume detail.
            Assert.True(tool.FormatPartition('C', "fat32", "DATA", true));
            VolumeInfo volume = tool.GetPartitionDetailInfo(0, 1).volumesInfo.Single();
            Assert.Equal("DATA", volume.label);
            tool.ExitDiskTool();
        }

        [Fact]
        public void LogCountsRepeatsAndWritesOnlyIntoAnExistingFile()
        {
            // Debug.Log writes to expresshdlog.txt in the test output folder, and only if that
            // file already exists.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "expresshdlog.txt");
            File.Delete(log);
            // With the file deleted, logging does not create it.
            Debug.Log("start of the log test");
            Assert.False(File.Exists(log));

            File.WriteAllText(log, "");
            Debug.Log("again");
            Debug.Log("again");
            Debug.Log("again");
            Debug.Log("other");
            // The three identical messages become one line plus a count of the extra two, written
            // out when a different message arrives. The message logged before the file existed
            // does not appear.
            Assert.Equal("again\r\n\tplus 2 other times.\r\nother\r\n", File.ReadAllText(log));
            File.Delete(log);
        }
    }
}

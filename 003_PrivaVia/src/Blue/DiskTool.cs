/*
 * Runs diskpart and format through one long-lived cmd process with redirected streams: commands
 * are written to its standard input and their printed results are parsed from its standard output.
 * The constructor starts the shell. EnterDiskpartMode and ExitDiskpartMode move it in and out of
 * diskpart, tracked by bDiskpartMode: the disk, partition and create methods work inside diskpart,
 * while FormatPartition works at the cmd prompt. Output is read strictly in order, so each method
 * must consume what its own commands print before the next method parses anything. The shared
 * cmdLine and retStr fields hold the current command and the collected text. Failures mostly
 * return null or false and put a message in ErrorStr.
 */
using System;
using System.Collections.Generic;

namespace Blue
{
    /// <summary>
    /// Keeps one cmd process for the whole life of the object; ExitDiskTool sends the commands that
    /// end it.
    /// </summary>
    class DiskTool
    {
        /// <summary>
        /// The last command sent; GetPartitionDetailInfo also uses it to skip output lines that
        /// repeat the command text.
        /// </summary>
        private string cmdLine;
        /// <summary>
        /// Scratch text shared by the parsers: table rows are concatenated here, and
        /// GetPartitionDetailInfo also keeps its current line here. Each method resets it before
        /// use.
        /// </summary>
        private string retStr;
        private string errorStr;

        /// <summary>
        /// Holds the message of the most recent failure; success never clears it, so it may
        /// describe an earlier call.
        /// </summary>
        public string ErrorStr
        {
            get { return errorStr; }
            set { errorStr = value; }
        }
        /// <summary>
        /// True while the shell is inside diskpart; only EnterDiskpartMode and ExitDiskpartMode
        /// change it, so "diskpart" is sent once and reused across calls.
        /// </summary>
        private bool bDiskpartMode;
        public bool bError;
        /// <summary>
        /// CreatePartitions checks types against this list without regard to case; index 0 triggers
        /// "active" and index 1 skips "assign", so the order matters.
        /// </summary>
        private string[] partitionTypeStrs = new string[] { "Primary", "Extended", "Logical" };
        /// <summary>
        /// FormatPartition accepts only these names, compared without regard to case.
        /// </summary>
        private string[] fileSystemSupported = new string[] { "FAT", "FAT32", "NTFS" };
        /// <summary>
        /// The cmd process; every command goes in through its standard input and every result is
        /// read from its standard output.
        /// </summary>
        protected System.Diagnostics.Process m_proc = new System.Diagnostics.Process();

        public DiskTool()
        {
            //set up process start info         
            m_proc.StartInfo.CreateNoWindow =
                     m_proc.StartInfo.RedirectStandardError =
                         m_proc.StartInfo.RedirectStandardInput =
                             m_proc.StartInfo.RedirectStandardOutput = true;
            // Shell execute must be off for the standard streams to be redirected.
            m_proc.StartInfo.UseShellExecute =
                m_proc.StartInfo.ErrorDialog = false;
            //The default cmd.exe path can be retrieved from COMSPEC environment variable  
            m_proc.StartInfo.FileName = System.Environment.GetEnvironmentVariable("COMSPEC");

            // Falls back to "cmd" when COMSPEC is unset or empty.
            if (m_proc.StartInfo.FileName == null || m_proc.StartInfo.FileName.Length <= 0)
            {
                m_proc.StartInfo.FileName = "cmd";
            }
           
            // The shell starts here and stays alive, so later calls share its state, including
            // whether diskpart is running.
            m_proc.Start();    //started the cmd 
            // With echo off, cmd prints no prompt of its own, so the lines read later come from
            // the commands themselves.
            ExecuteCmd("echo off");
            bDiskpartMode = false;
            cmdLine = null;
            retStr = null;
        }

        /// <summary>
        /// Runs "list disk" and turns each table row into a DiskBasicInfo. Returns null when
        /// parsing throws.
        /// </summary>
        public DiskBasicInfo[] GetDisksInfo()
        {
            EnterDiskpartMode();
            cmdLine = "list disk";
            retStr = null;
            this.ExecuteCmd(cmdLine);

            //NOTE: The result of "List Disk should be like:
            /* Microsoft DiskPart version 6.0.6001
             * Copyright (C) 1999-2007 Microsoft Corporation.
             * 
             * Disk ###  Status         Size     Free     Dyn  Gpt
             * --------  -------------  -------  -------  ---  ---
             * Disk 0    Online          298 GB     0 B
             * Disk 1    Online           19 GB  5120 KB        *
             * 
             * DISKPART> 
             */

            try
            {
                // The header is recognised only when "Disk ###" is not at the very start of the
                // line; everything before it, such as the diskpart banner, is skipped.
                bool isTitleLine = true;
                string targetStr = "Disk ###";
                bool started = false;
                // Example: if "Disk ###" starts at index 2 of the header and "Gpt" at index 50,
                // gptColumn is 50 - 2 - 4 = 44.
                int gptColumn = 0;
                string line;
                while ((line = m_proc.StandardOutput.ReadLine()) != null)
                {
                    if (isTitleLine)
                    {
                        if (line.IndexOf(targetStr, StringComparison.CurrentCultureIgnoreCase) > 0)
                        {
                            isTitleLine = false;
                            // Where the Gpt column starts in a row's text after "Disk".
                            gptColumn = line.IndexOf("Gpt") - line.IndexOf(targetStr) - "Disk".Length;
                        }
                        continue;
                    }

                    // A blank line ends the table only after the first row has been read; blank
                    // lines before that are passed over.
                    if (started && line == "") break; //have finished reading disks info
   
                    // After the header, any line containing "Disk" counts as a row. The rows are
                    // joined with no separator and split again on "Disk" below; the asterisk that
                    // marks the selected disk's row is dropped.
                    targetStr = "Disk"; 
                    if (line.IndexOf(targetStr, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        retStr += line.TrimStart(' ', '*');
                        started = true; //have started to read disk Info
                    }
                }
                
                // If no row was read, retStr is still null, so this throws and the catch turns it
                // into a null result.
                retStr = retStr.Trim();          

                //extract disks information
                string[] disks = retStr.Split(new string[]{"Disk"}, 
                    StringSplitOptions.RemoveEmptyEntries); 
                DiskBasicInfo[] disksInfo = new DiskBasicInfo[disks.Length];
                for (int i = 0; i < disks.Length; i++)
                {
                    disksInfo[i] = new DiskBasicInfo();
                    // Example: " 0    Online          298 GB     0 B" splits into
                    // {"0","Online","298","GB","0","B"}. That gives totalSize "298GB" and freeSize
                    // "0B". The Dyn and Gpt columns are present only when marked, so they default
                    // to ""; a mark in the Gpt column is told from one in the Dyn column by where
                    // it stands.
                    string[] items = disks[i].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    // A disk counts as GPT when its piece has text at or past gptColumn; a piece
                    // too short to reach that column is not GPT.
                    bool gpt = disks[i].Length > gptColumn && disks[i].Substring(gptColumn).Trim().Length > 0;
                    disksInfo[i].diskIndex = int.Parse(items[0]);
                    disksInfo[i].status = items[1];
                    disksInfo[i].totalSize = items[2] + items[3];
                    disksInfo[i].freeSize = items[4] + items[5];
                    // Tokens are the six fixed ones, then Dyn, then Gpt. With a Gpt mark a Dyn
                    // mark makes eight tokens, so more than 7 are needed; without a Gpt mark, more
                    // than 6 suffice.
                    disksInfo[i].dyn = items.Length > (gpt ? 7 : 6) ? items[6]: "";
                    disksInfo[i].gpt = gpt ? items[items.Length - 1] : "";
                }
     
                return disksInfo;
            }
            catch
            {
                // Any parse failure ends here, such as a row with fewer than six tokens or an
                // index that is not a number.
                Debug.Log("GetDiskInfo: Exception occurs when parsing string");
            }
            return null;
        }

        /// <summary>
        /// Sends "diskpart" only when the shell is not already inside it. The banner it prints
        /// stays in the stream and is skipped by the next header or prompt search.
        /// </summary>
        private void EnterDiskpartMode()
        {
            if (!bDiskpartMode)
            {
                ExecuteCmd("diskpart");
                bDiskpartMode = true;
            }
        }
       
        /// <summary>
        /// Lists the partitions of a disk; a negative diskIndex keeps whatever disk diskpart has
        /// selected. Returns an empty array for a disk without partitions and null on any failure.
        /// </summary>
        public PartitionBasicInfo[] GetPartitionsInfo(int diskIndex)
        {
            EnterDiskpartMode();
            retStr = null;
            string successStr;
            if (diskIndex >= 0)
            {
                cmdLine = string.Format("select disk {0}", diskIndex);
                ExecuteCmd(cmdLine);
                successStr = string.Format("Disk {0} is now the selected disk", diskIndex);
                // IsCmdComplished reads the output of "select disk" up to its closing blank line,
                // so the listing read below starts with "list partition".
                if (!IsCmdComplished(successStr)) return null;
            }

            cmdLine = "list partition";
            ExecuteCmd(cmdLine);

            try
            {
                bool isTitleLine = true;
                string targetStr = "Partition ###";
                bool started = false;
                string line;
                while ((line = m_proc.StandardOutput.ReadLine()) != null)
                {
                    // A disk without partitions gets this sentence instead of a table.
                    if (line.IndexOf("There are no partitions", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        return new PartitionBasicInfo[0];
                    }

                    if (isTitleLine)
                    {
                        // As in GetDisksInfo, the header must not begin at index 0, and everything
                        // before it is skipped.
                        if (line.IndexOf(targetStr, StringComparison.CurrentCultureIgnoreCase) > 0)
                        {
                            isTitleLine = false;
                        }
                        continue;
                    }

                    if (started && line == "") break; //have finished reading partitions info

                    targetStr = "Partition";
                    // Rows keep their leading spaces, so once the rows are joined, the text before
                    // the first "Partition" becomes a whitespace-only piece that the split keeps.
                    if (line.IndexOf(targetStr, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        retStr += line;
                        started = true; //have started to read partiton Info
                    }
                }

                //extract partitions information
                targetStr = "Partition";
                string[] partitions = retStr.Split(new string[] { targetStr },
                    StringSplitOptions.RemoveEmptyEntries);
                // Element 0 is that leading piece, so the result has one entry per row and row i
                // fills slot i - 1.
                PartitionBasicInfo[] partitionsInfo = new PartitionBasicInfo[partitions.Length - 1];//line 0 is column name
              
                for (int i = 1; i < partitions.Length; i++)
                {
                    partitionsInfo[i - 1] = new PartitionBasicInfo();
                    string[] items = partitions[i].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    
                    // Exactly six tokens are required: index, type, size number and unit, offset
                    // number and unit. For example, " 1    Primary   100 MB  1024 KB" gives size
                    // "100MB" and offset "1024KB".
                    if (items.Length != 6)
                    {
                        ErrorStr = string.Format("Get info of partiton {0} in disk {1} failed, partition info: {2}", i + 1, diskIndex, retStr);
                        return null;
                    }
                    partitionsInfo[i -1].partitionIndex = int.Parse(items[0]);
                    partitionsInfo[i -1].type = items[1];
                    partitionsInfo[i - 1].size = items[2] + items[3];
                    partitionsInfo[i - 1].offset = items[4] + items[5];
                }

                return partitionsInfo;
            }
            catch
            {
                // Also reached when no row was read, because the split runs on a null retStr.
                ErrorStr = "GetDiskInfo: Exception occurs when parsing string";
            }
            return null;
        }

        /// <summary>
        /// Reads the volume table too, as for a partition that is not extended.
        /// </summary>
        public PartitionDetailInfo GetPartitionDetailInfo(int diskIndex, int partitionIndex)
        {
            return GetPartitionDetailInfo(diskIndex, partitionIndex, false);
        }

        /// <summary>
        /// Selects the disk and partition when their indexes are non-negative, runs "detail
        /// partition", then reads the heading, Type, Hidden and Active lines and, unless
        /// bExtendedPartition, the volume table. Parsing of the first four lines is outside the
        /// try, so failures there reach the caller.
        /// </summary>
        public PartitionDetailInfo GetPartitionDetailInfo(int diskIndex, int partitionIndex, bool bExtendedPartition)
        {
            EnterDiskpartMode();
            retStr = null;
            string successStr;
            if (diskIndex >= 0)
            {
                cmdLine = string.Format("select disk {0}", diskIndex);
                ExecuteCmd(cmdLine);
                successStr = string.Format("Disk {0} is now the selected disk", diskIndex);
                if (!IsCmdComplished(successStr)) return null;
            }

            if (partitionIndex >= 0)
            {
                cmdLine = string.Format("select partition {0}", partitionIndex);
                ExecuteCmd(cmdLine);
                // Compared without regard to case, so it also matches diskpart's "Partition 1 is
                // now the selected partition."
                successStr = string.Format("partition {0} is now the selected partition", partitionIndex);
                if (!IsCmdComplished(successStr)) return null;
            }        
        
            PartitionDetailInfo partitionDetailInfo = new PartitionDetailInfo();
            cmdLine = "detail partition";
            ExecuteCmd(cmdLine);

            string targetStr;
            targetStr = "Partition";
            // Stops at the first line that mentions "Partition" but not the command text, which
            // passes over a prompt line echoing "detail partition" and lands on the "Partition N"
            // heading. If output ends first, retStr is null and the split below throws.
            while ((retStr = m_proc.StandardOutput.ReadLine()) != null)
            {
                if (retStr.IndexOf(cmdLine, StringComparison.CurrentCultureIgnoreCase) < 0 &&
                    retStr.IndexOf(targetStr, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    break;
                }
            }
          
            // For "Partition 2", the second token gives index 2.
            string[] volumeStr = retStr.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            partitionDetailInfo.partitionIndex = int.Parse(volumeStr[1]);

            // Type, Hidden and Active each follow on their own line as "Name: value"; splitting on
            // ':' keeps the value, so "Type  : 07" gives "07".
            retStr = m_proc.StandardOutput.ReadLine();
            string[] typeStr = retStr.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
            partitionDetailInfo.type = typeStr[1].Trim();

            retStr = m_proc.StandardOutput.ReadLine();
            string[] hiddenStr = retStr.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
            partitionDetailInfo.hidden = hiddenStr[1].Trim();

            retStr = m_proc.StandardOutput.ReadLine();
            string[] activeStr = retStr.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
            partitionDetailInfo.active = activeStr[1].Trim();

            // For an extended partition the volume section is not read here and stays in the
            // output stream.
            if (bExtendedPartition) return partitionDetailInfo;
            
            //NOTE: The result of "detail partition" should be like:
            /* DISKPART> detail partition
            
            Partition 1
            Type  : 07
            Hidden: No
            Active: No
            
            Volume ###  Ltr  Label        Fs     Type        Size     Status     Info
            ----------  ---  -----------  -----  ----------  -------  ---------  --------
            Volume 0     C   NTFS         Partition    111 GB  Healthy    System   
            Volume 1     D                CD-ROM         0 B  No Media           
            
            DISKPART> detail partition
            
            Partition 2
            Type  : 42
            Hidden: No
            Active: No
            There are no volumes associated with this partition.
            */
            try
            {       
                bool isTitleLine = true;
                targetStr = "Volume ###";
                retStr = null;
                bool started = false;
                int ltrColumn = 0, labelColumn = 0, fsColumn = 0;
                string line;
                string markStr = "associated with this partition";
                while ((line = m_proc.StandardOutput.ReadLine()) != null)
                {
                    // The sentence about no volumes ends the output, and the partition is returned
                    // with volumesInfo unset.
                    if (line.IndexOf(markStr, StringComparison.CurrentCultureIgnoreCase)>=0)
                    {
                        return partitionDetailInfo;
                    }

                    if (isTitleLine)
                    {
                        if (line.IndexOf(targetStr, StringComparison.CurrentCultureIgnoreCase) > 0)
                        {
                            isTitleLine = false;
                            // Where the Ltr, Label and Fs columns start in a row's text after "Volume".
                            int volumeEnd = line.IndexOf(targetStr) + "Volume".Length;
                            // Example: with "Volume ###" at index 2 and "Ltr" at index 14,
                            // volumeEnd is 8 and ltrColumn is 6 within a piece that starts right
                            // after "Volume".
                            ltrColumn = line.IndexOf("Ltr") - volumeEnd;
                            labelColumn = line.IndexOf("Label") - volumeEnd;
                            fsColumn = line.IndexOf("Fs") - volumeEnd;
                        }
                        continue;
                    }

                    if (started && line == "") break; //have finished reading volumes info

                    targetStr = "Volume";
                    // Rows are joined untrimmed, so the first piece of the split is the whitespace
                    // before the first "Volume"; that is why the loop below starts at 1.
                    if (line.IndexOf(targetStr, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        retStr += line;
                        started = true; //have started to read partiton Info
                    }
                }

                //extract partitions information
                targetStr = "Volume";
                string[] volumes = retStr.Split(new string[] { targetStr }, StringSplitOptions.RemoveEmptyEntries);
                VolumeInfo[] volumesInfo = new VolumeInfo[volumes.Length - 1]; //line 0 is column name
                partitionDetailInfo.volumesInfo = volumesInfo;
                for (int i = 1; i < volumes.Length; i++)
                {
                    volumesInfo[i - 1] = new VolumeInfo(); 

                    //CDRom string contains "Partition"
                    string strPartition = "Partition";
                    //Volume.type is last "Partition"
                    volumesInfo[i - 1].type = strPartition;
                    
                    //size ......status.....info for CDRom
                    string strSizeToEnd = volumes[i].Substring(
                                            volumes[i].LastIndexOf(strPartition) + strPartition.Length); 
                    string[] items = strSizeToEnd.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
               
                    //Sample data: {"37", "GB", "Healthy", "System"}
                    if (items.Length < 3 || items.Length > 4)
                    {
                        ErrorStr = string.Format("Get info of Volume {0} in disk {1} partition {2} failed, Volume info: {3}",
                            i + 1, diskIndex, partitionIndex, retStr);
                        return null;
                    }

                    // With {"37", "GB", "Healthy", "System"}, size becomes "37GB", status
                    // "Healthy" and info "System"; with three tokens, info is not set.
                    volumesInfo[i - 1].size = items[0] + items[1];
                    volumesInfo[i - 1].status = items[2];
                    if (items.Length == 4) volumesInfo[i - 1].info = items[3];

                    //Volume ### Ltr, Label and Fs
                    string strStatusBack = volumes[i].Substring(0,
                                        volumes[i].LastIndexOf(strPartition));      
                    // The first token before the type is the volume number. The letter and the label
                    // are read from their columns, so either may be missing; for example
                    // "Volume 0     C   System       NTFS" gives volume 0, letter 'C' and label
                    // "System".
                    items = strStatusBack.Split(new string[] { " " }, 
                                    StringSplitOptions.RemoveEmptyEntries);
                    //Sample data: {"0", "C", "NTFS"}
                    if (items.Length == 0)
                    {
                        ErrorStr = string.Format("Get info of Volume {0} in disk {1} partition {2} failed, Volume info: {3}",
                            i + 1, diskIndex, partitionIndex, retStr);
                        return null;
                    }

                    volumesInfo[i - 1].volumeIndex = int.Parse(items[0]);
                    // The letter is cut by position from ltrColumn up to labelColumn, and the
                    // label from there up to fsColumn. A piece shorter than fsColumn throws and
                    // ends in the catch.
                    string letter = volumes[i].Substring(ltrColumn, labelColumn - ltrColumn).Trim();
                    string label = volumes[i].Substring(labelColumn, fsColumn - labelColumn).Trim();
                    // char.Parse needs exactly one character, so a letter cell holding more than
                    // one character throws.
                    if (letter.Length > 0) volumesInfo[i - 1].letter = char.Parse(letter);
                    if (label.Length > 0) volumesInfo[i - 1].label = label;
                }
                
                return partitionDetailInfo;
            }
            catch
            {
                ErrorStr = "GetPartitionDetailInfo: Exception occurs when parsing string";
            }
            return null;
        }

        /// <summary>
        /// Selects the disk, can clean it first, then creates the partitions in array order, with
        /// size and offset converted to MB. Primary partitions are marked active, and every type
        /// except Extended gets a drive letter. Stops at the first failure and returns false;
        /// partitions already created remain.
        /// </summary>
        public bool CreatePartitions(int diskIndex, PartitionBasicInfo[] partitionsInfo, bool bForceClean)
        {
            EnterDiskpartMode();

            // An empty array fails before any disk is selected.
            if (partitionsInfo.Length <= 0)
            {
                Debug.Log("CreatePartition, no partition info");
                return false;
            }

            cmdLine = string.Format("select disk {0}", diskIndex);
            retStr = null;
            ExecuteCmd(cmdLine);
            string successStr = string.Format("Disk {0} is now the selected disk", diskIndex);
            if (!IsCmdComplished(successStr)) return false;

            if (bForceClean)
            {
                // diskpart's clean removes every partition on the selected disk before the new
                // ones are made.
                cmdLine = "clean";
                ExecuteCmd(cmdLine);
                successStr = "DiskPart succeeded in cleaning the disk";
                if (!IsCmdComplished(successStr)) return false;
            }

            try
            {
                string type = null;
                for (int i = 0; i < partitionsInfo.Length; i ++)
                {
                    PartitionBasicInfo partitionInfo = partitionsInfo[i];
                    //type
                    type = partitionInfo.type;
                    if (FindStr(type, partitionTypeStrs, true) < 0)
                    {
                        string msg = string.Format("CreatePartitions: partition {0} in disk {1} has invalidtype: {2}", 
                            partitionInfo.partitionIndex, diskIndex, type);
                        ErrorStr = msg;
                        Debug.Log(msg);
                        return false;
                    }

                    //size
                    string size = "";
                    string offset = "";
                    try
                    {
                        // ConvertToMB throws when the text starts with a unit letter or has no
                        // number before its unit, for example "1024KB".
                        size = ConvertToMB(partitionInfo.size);
                    }
                    catch
                    {
                        ErrorStr = string.Format("CreatePartitions: partition {0} in disk {1} has invalidsize: {2}",
                            partitionInfo.partitionIndex, diskIndex, partitionInfo.size);
                        return false;
                    }
                    // An empty result, from empty input or a zero size, leaves the size= parameter
                    // out of the command.
                    if (size != null && size.Length > 0) size = "size=" + size;
                    //offset
                    try
                    {
                        offset = ConvertToMB(partitionInfo.offset);
                    }
                    catch
                    {
                        ErrorStr = string.Format("CreatePartitions: partition {0} in disk {1} has invalidoffset: {2}",
                            partitionInfo.partitionIndex, diskIndex, partitionInfo.offset);
                        return false;
                    }
                    if (offset != null && offset.Length > 0) offset = "offset=" + offset;
                    // Example: type "Primary", size "100GB" and no offset give "create partition
                    // Primary size=102400  ".
                    cmdLine = string.Format("create partition {0} {1} {2} ", type, size, offset);
                    ExecuteCmd(cmdLine);
                    successStr = "DiskPart succeeded in creating the specified partition";
                    if (!IsCmdComplished(successStr)) return false;
                    
                    //Primary partition should activate
                    bool ignoreCase = true;
                    if (string.Compare(type, partitionTypeStrs[0], ignoreCase) == 0)    // Primary
                    {
                        ExecuteCmd("active");
                        successStr = "DiskPart marked the current partition as active";
                        if (!IsCmdComplished(successStr)) return false;
                    }

                    // Primary and Logical partitions get a drive letter; an Extended one only
                    // holds logical partitions and is skipped.
                    if (string.Compare(type, partitionTypeStrs[1], ignoreCase) != 0)    // Not Extended
                    {
                        ExecuteCmd("assign");
                        successStr = "DiskPart successfully assigned the drive letter or mount point";
                        if (!IsCmdComplished(successStr)) return false;
                    }
                }
                return true;
            }
            catch
            {

            }   
            // Reached only when an exception was thrown inside the loop.
            return false;
        }

        /// <summary>
        /// Read and Output until suceessStr exists
        /// </summary>
        /// <param name="successStr">success string</param>
        /// <returns>true: findout sucessStr
        ///          false: the command failed</returns>
        private bool IsCmdComplished(string successStr)
        {
            string line;
            bool prompted = false;
            bool beginRead = false;
            bool found = false;
            // The command's answer follows diskpart's prompt and ends at the first blank line after
            // its text, which drains it whether or not it holds successStr. Output before the
            // prompt, such as diskpart's banner, is skipped.
            while ((line = m_proc.StandardOutput.ReadLine()) != null)
            {
                if (beginRead && line == "") break;
                if (line.IndexOf(successStr, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    found = true;
                }
                // Trace for the lines "DISKPART> ", "", "Disk 1 is now the selected disk." and "".
                // The prompt line strips to empty, so reading has not begun, and the blank line
                // after it does not stop the loop. The answer sets found and beginRead, and the
                // final blank line ends the loop, returning true.
                if (line.StartsWith("DISKPART>"))
                {
                    prompted = true;
                    line = line.Substring("DISKPART>".Length).Trim();
                }
                if (prompted && line != "") beginRead = true;
                continue;
            }
            return found;
        }

        /// <summary>
        /// convert size 100TB==> 104857600 (1TB = 1024*1024 = 1,048,576)
        /// 100GB==> 102400 (1GB = 1024)
        /// </summary>
        /// <param name="sizeStr"></param>
        /// <returns>100TB==> 104857600
        ///</returns>
        private string ConvertToMB(string sizeStr)
        {
            string retStr = "";
            if (sizeStr == null || sizeStr.Length == 0) return retStr;
            // The added "M" gives a bare number a unit, so "512" reads as 512 MB; the real unit is
            // looked up in sizeStr.
            string tmpStr = sizeStr + "M";  //for "1TB", may exceptions
            char[] findStr = new char[] { 'T', 't', 'G', 'g', 'M', 'm'};
            int index = tmpStr.IndexOfAny(findStr);
            // An index of 0 means the text starts with a unit letter, which is rejected by the
            // throw below.
            if (index > 0)
            {
                tmpStr = tmpStr.Substring(0,index);
                decimal num = decimal.Parse(tmpStr);
                // Zero or negative values give an empty string.
                if (num > 0) //ignore zero
                {
                    // Example: "2GB" parses to 2, has no 'T' past index 0 but has 'G', and gives
                    // "2048"; "100TB" gives "104857600".
                    if (sizeStr.IndexOfAny(new char[] { 'T', 't' }) > 0)
                    {
                        num *= 1024 * 1024;
                    }
                    else if (sizeStr.IndexOfAny(new char[] { 'G', 'g' }) > 0)
                    {
                        num *= 1024;
                    }
                    // The cast drops any fraction, so "1.5GB" gives "1536". A value above
                    // UInt32.MaxValue throws OverflowException, which callers report as an invalid
                    // size.
                    retStr = ((UInt32)num).ToString();
                }
            }
            else
            {
                throw new Exception();
            }
            return retStr;
        }

        
        /// <summary>
        /// Runs a full, not quick, format.
        /// </summary>
        public bool FormatPartition(char letter, string fileSys, string label)
        {
            return FormatPartition(letter, fileSys, label, false);
        }

        /// <summary>
        /// Leaves diskpart first, since format is a cmd command, then checks the file system and
        /// the label before formatting the drive letter. Returns true only when format printed its
        /// success line.
        /// </summary>
        public bool FormatPartition(char letter, string fileSys, string label, bool bQuick)
        {
            ExitDiskpartMode();
            if (FindStr(fileSys, fileSystemSupported, true) < 0)
            {
                ErrorStr = string.Format("Format {0}: failed, the designated filesystem {1}"
                 + "is not a supported filesystem", 
                    letter, fileSys);
                return false;
            }
            string fsStr = "/fs:" + fileSys;
           
            if (label == null || label.Length == 0)
            {
                ErrorStr = string.Format("Format {0}: failed, label cannot be empty", letter);
                return false;
            }
            // cmd would read these characters as operators, quotes or line breaks inside the built
            // command line, so they are refused.
            if (label.IndexOfAny(new char[] { '&', '|', '<', '>', '^', '"', '%', '\r', '\n' }) >= 0)
            {
                ErrorStr = string.Format("Format {0}: failed, label contains invalid characters", letter);
                return false;
            }
            string labelStr = "/v:" + label;

            string quickStr = "";
            if (bQuick) quickStr = "/q";
            
            // echo y answers format's confirmation prompt, and /x forces a dismount first.
            // Example: 'E', "NTFS", "Data" and quick give "echo y | format E:/fs:NTFS /v:Data /q
            // /x".
            cmdLine = string.Format("echo y | format {0}:{1} {2} {3} /x", 
                letter, fsStr, labelStr, quickStr);
            ExecuteCmd(cmdLine);
            string endStr = "Format has ended";
            // The shell runs commands in order, so this echo prints only after format ends, and
            // its line marks the end of format's output.
            ExecuteCmd("echo " + endStr);

            string successStr = "are available";
            string line;
            bool formatted = false;
            // Reads up to the line that the echo after format prints, whether format succeeded or
            // not. A line containing "are available" tells of success.
            while ((line = m_proc.StandardOutput.ReadLine()) != null && line != endStr)
            {
                // Unlike the diskpart checks, this search is case-sensitive.
                if (line.IndexOf(successStr) >= 0) formatted = true;
            }
            
            return formatted;
        }

        /// <summary>
        /// Sends exit and reads until diskpart's leaving message, which consumes whatever diskpart
        /// output was still unread.
        /// </summary>
        private void ExitDiskpartMode()
        {
            if (bDiskpartMode)
            {
                ExecuteCmd("exit");
              
                string successStr = "Leaving DiskPart";
                while ((m_proc.StandardOutput.ReadLine().IndexOf(successStr)) < 0)
                {
                  
                }

                bDiskpartMode = false;
            }
        }
        
        /// <summary>
        /// Only writes. Nothing is read here, so each caller must read the output its command
        /// produces.
        /// </summary>
        private void ExecuteCmd(string cmd)
        {
            m_proc.StandardInput.WriteLine(cmd);
        }
              
        public void ExitDiskTool()
        {
            // The first exit leaves diskpart when it is running, and the second ends the cmd
            // shell. Nothing here waits for the process to finish.
            if (bDiskpartMode) this.ExecuteCmd("exit");   
            ExecuteCmd("exit");
        }
       
        /// <summary>
        /// find string out from string list
        /// </summary>
        /// <param name="str">string</param>
        /// <param name="strArray">string list</param>
        /// <param name="ignoreCase">ignore case sensitive</param>
        /// <returns> finded index ; -1 Not find</returns>
        private int FindStr(string str, string[] strArray, bool ignoreCase) 
        {
            // Example: "ntfs" with ignoreCase matches "NTFS" in fileSystemSupported and returns 2.
            if (str == null || strArray == null || strArray.Length <= 0) return -1;
            for (int i = 0; i < strArray.Length; i++)
            {
                if (string.Compare(str, strArray[i], ignoreCase) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Case-sensitive variant.
        /// </summary>
        private int FindStr(string str, string[] strArray) 
        {
            return FindStr(str, strArray, false);
        }

        /// <summary>
        /// Removes every occurrence of subStr from str.
        /// </summary>
        private string RemoveAllSubStr(string str, string subStr)
        {
             return str.Replace(subStr, "");
        }
    }
}

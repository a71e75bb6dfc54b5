/*
 * Turns the edited IPL data back into files. createIPLEntries parses every enex section at load,
 * small public methods let the edit dialog and the form change rows, and Update runs
 * createMatchTable, createGTA_dat, createIPLFiles and writeNewSaveFile in that order.
 * createMatchTable renumbers the rows of valid files, groups them by name and builds
 * updatedSaveInfo, a source, flags and destination record for each, and also turns saveFileInfo
 * destinations into an old-to-new index map. writeNewSaveFile splices those records into a copy of
 * the loaded save and appends a byte-sum checksum.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.IO;

namespace GTASA_SaveGame_ENEX_Updater
{
    partial class Form1
    {
        /******************* Various writer operating functions  ***********/
    //Read the ENEX entries of every IPL file listed in gta.dat
    private void createIPLEntries()
    {

        
        string[] temp;
        string line;
        // index runs across all files, so oldEnexNo is a row's position in the whole gta.dat list,
        // the position used to look up its save record in saveFileInfo.
        ushort index = 0;
        iplItemEntry iple= new iplItemEntry();
        for(int i=0;i<noOfIPLFiles;i++)
        {


            line = iplFiles[i].fileName;
            // An empty file name stops reading the remaining files.
            if (line.Equals("")) break;
            // fileName is relative to the game folder, as gta.dat lists it.
            System.IO.StreamReader reader = new System.IO.StreamReader(gtaLocation + @"\" + line);
            while (!reader.EndOfStream)
            {
                line = reader.ReadLine();
                // Only the first enex section of a file is read; its header line must be exactly
                // enex, in any case.
                if (line.Equals("enex",StringComparison.OrdinalIgnoreCase))
                {

                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        if (line.Equals("end",StringComparison.OrdinalIgnoreCase)) break; else
                        {
                        line = line.Replace(" ", "");
                        // After spaces are removed, empty lines and lines holding # anywhere are
                        // skipped; tabs go too, so 1, 2 splits into 1 and 2.
                        if (!line.Equals("") && !line.Contains("#"))
                        {
                            line = line.Replace(" ", "");
                            line = line.Replace("\t", "");
                            temp = line.Split(',');
                            iple.parameters = temp;
                            iple.oldEnexNo =index;
                            iple.modifiedFlag = 0;
                            iplFiles[i].iplItem.Add(iple);
                            index++;
                        }
                        }

                    }
                    break;
                }
            }
            reader.Close();
            // Set after every file, so after the loop it is the total row count.
            noOfIPLEntries = index;

        }

    }             //End create Enex entries

    public void addNewEnexEntry(int fileIndex, string[] paramString,bool isLocked)
    {
        // Appends a row from the edit dialog. modifiedFlag 2 and oldEnexNo 0xffff mark it as new,
        // so createMatchTable builds its flags from parameters[12]; a locked row gets mask 0 and
        // an unlocked one 0x4000, the only bit createMatchTable takes from flgMask. fileStatus is
        // not changed here.
        iplItemEntry iple = new iplItemEntry();
        iple.parameters = paramString;
        iple.modifiedFlag = 2;
        iple.oldEnexNo = 0xffff;

        if (isLocked) {
            iple.flgMask = 0;
        }
        else
        {
         iple.flgMask =0x4000;
        }

        iplFiles[fileIndex].iplItem.Add(iple);
        noOfIPLEntries++;
        toolStripStatusLabel1.Text = "Total No of ENEX Entries :" + noOfIPLEntries;
    }

    //Refresh the fake datagrid view
    public void refreshGridView()
    {
        // Rebuilds the grid from the selected file, so SelectedIndices must hold at least one
        // item. Each row's parameters fill the 18 columns in order, X1 to TIME_OFF, so
        // parameters[13] is the name and parameters[12] the mark type.
        dataGridView1.Rows.Clear();
        int index = listView1.SelectedIndices[0];
            for (int i = 0; i < iplFiles[index].iplItem.Count; i++)
            {
                dataGridView1.Rows.Add(iplFiles[index].iplItem[i].parameters);
            }
        
        if(iplFiles[index].iplItem.Count==0)btDelEnex.Enabled = false;else btDelEnex.Enabled = true;
        dataGridView1.AutoResizeColumns();
        toolStripStatusLabel2.Text = "ENEX Entries in selected file : " + iplFiles[index].iplItem.Count.ToString();
    }              //End refreshGridView();

    //creates a modified flag
    public void refreshFileList()
    {
        // Marks the selected file as modified (status 0 to 2) so createIPLFiles rewrites it; new
        // files keep status 1.
        if (iplFiles[listView1.SelectedIndices[0]].fileStatus == 0)
        {
            iplFileEntry temp = iplFiles[listView1.SelectedIndices[0]];
            temp.fileStatus = 2;
            iplFiles[listView1.SelectedIndices[0]] = temp;
            listView1.Items[listView1.SelectedIndices[0]].ImageIndex = 2;
        }

    }


    //create updated blank soure  destination indexes for save game enex
    private void createMatchTable()
    {
        // stores the updated table
       enexTableEntry[] updTable = new enexTableEntry[noOfIPLEntries];

       // Temp variable
       ushort tempIndex = 0;

       // Pass 1 numbers every row of valid files in order; tempIndex becomes the row's new ENEX
       // number, and updTable remembers its file, row and old save index. Rows of removed files
       // get no number.
       for (int j = 0; j < iplFiles.Count; j++)
        {
            if (iplFiles[j].isValid)
            {
                for (int k = 0; k < iplFiles[j].iplItem.Count; k++)
                {
                    updTable[tempIndex].oldEnexNumber = iplFiles[j].iplItem[k].oldEnexNo;
                    if (iplFiles[j].iplItem[k].oldEnexNo < 0xffff)
                    {
                        // saveFileInfo[old].destinationID now holds the new number of old record
                        // old: if record 5 now sits at 7, saveFileInfo[5].destinationID becomes 7.
                        // The safehouse step below and writeNewSaveFile read this map.
                        saveFileInfo[iplFiles[j].iplItem[k].oldEnexNo].destinationID = tempIndex;//only an analyzing variable
                    }
                    updTable[tempIndex].iplFileNumber = j;
                    updTable[tempIndex].enexEntryNumber = k;

                    tempIndex++;
                }
            }
        }
        // Groups of entries sharing the same name
        Collection<matchEntry> refTable = new Collection<matchEntry>();


        ushort refTableIndex = 0;
        refTable.Clear();
        // Pass 2 groups rows by exact, case-sensitive name (parameters[13]). Each still unmatched
        // row opens a group and pulls in every later row with the same name; rows named A, B, A
        // give groups {0,2} and {1}.
        for (ushort i = 0; i < noOfIPLEntries; i++)
        {
            if (!updTable[i].isMatched)
            {
                refTable.Add(new matchEntry(true));
                refTable[refTableIndex].id.Add(i);
                for (ushort j = (ushort)(i + 1); j < noOfIPLEntries; j++)
                {
                    ushort refferedFileIndex = (ushort)updTable[i].iplFileNumber;
                    ushort checkingFileIndex = (ushort)updTable[j].iplFileNumber;
                    ushort refferedEnexIndex = (ushort)updTable[i].enexEntryNumber;
                    ushort checkingEnexIndex = (ushort)updTable[j].enexEntryNumber;
                    if (
                            iplFiles[refferedFileIndex].iplItem[refferedEnexIndex].parameters[13].Equals(
                            iplFiles[checkingFileIndex].iplItem[checkingEnexIndex].parameters[13])
                        )
                    {
                        updTable[i].isMatched = true;
                        updTable[j].isMatched = true;
                        refTable[refTableIndex].id.Add(j);

                    }
                }//End 'j'
                // A row without partner gets 0xffff as a second id, so every group has id[1] and
                // the code below tests it to find single rows.
                if (!updTable[i].isMatched) refTable[refTableIndex].id.Add(0xffff);

                refTableIndex++;
            }


        }//End 'i'



        updatedSaveInfo= new saveFileEntry[noOfIPLEntries];

        for (ushort i = 0; i < noOfIPLEntries; i++)
        {
            ushort refferedFileIndex = (ushort)updTable[i].iplFileNumber;
            ushort refferedEnexIndex = (ushort)updTable[i].enexEntryNumber;
            // Pass 3: sourceID is the new number. Rows with a save record keep its flags; new rows
            // take parameters[12] as a number with bit 0x4000 set, and Convert.ToUInt16 throws on
            // text that is not a number. Either way bit 0x4000 is then replaced by the row's
            // flgMask bit: flags 0x0004 with mask 0x4000 become 0x4004.
            updatedSaveInfo[i].sourceID = i;
            ushort oldFlag;
            if (updTable[i].oldEnexNumber != 0xffff)
            {
                oldFlag = updTable[i].oldEnexNumber;
                updatedSaveInfo[i].flags = saveFileInfo[oldFlag].flags;
            }
            else
            {
                oldFlag = Convert.ToUInt16(iplFiles[refferedFileIndex].iplItem[refferedEnexIndex].parameters[12]);
                oldFlag = (ushort)(oldFlag | 0x4000);
                updatedSaveInfo[i].flags = oldFlag;
            }
            ushort lockMask = (ushort)(iplFiles[refferedFileIndex].iplItem[refferedEnexIndex].flgMask & 0x4000);
            updatedSaveInfo[i].flags =(ushort)(updatedSaveInfo[i].flags & (~ 0x4000));
            updatedSaveInfo[i].flags = (ushort)(updatedSaveInfo[i].flags | lockMask);
        }

        for (int j = 0; j < refTable.Count; j++)
        {
             // Pass 4 sets destinations. A single row links nowhere.
             if (refTable[j].id[1]==0xffff)  updatedSaveInfo[refTable[j].id[0]].destinationID=0xffff;
            else
            {
                ushort firstMarked = 0xffff;
                int savedMarked = 0xffff;
                bool removeAllIndex = false;

                for (int k = 0; k < refTable[j].id.Count; k++) // Removes _enex
                {
                    ushort flg;
                    int indx = refTable[j].id[k];
                    flg = updatedSaveInfo[indx].flags;

                    // Rows with bit 0x0004 clear are markers; the first one is kept, a second one
                    // sets removeAllIndex. Rows with the bit set get 0xffff here.
                    if ((flg & 0x0004) == 0)// combine marker->remove everything else
                    {
                        if (firstMarked != 0xffff)
                        {
                            removeAllIndex = true;
                            updatedSaveInfo[firstMarked].destinationID = 0xffff;// cutting the old teleport
                        }
                        else
                        {
                            firstMarked = updatedSaveInfo[indx].sourceID;
                            savedMarked=k;
                        }
                    }
                    else
                    {

                        //SafeHouses are the points which has no name same with another (underwatercave in xls)
                        //It is automatically limited to a  sourceID entry since no other entries has the same 
                        //name as that of the safehouse is assigned destination of 0xffff here!!

                        updatedSaveInfo[refTable[j].id[k]].destinationID = 0xffff;

                    }
                }

                // With exactly one marker, it points to the next id in its group, or the previous
                // one if it is last, and every other member points to the marker. Group {3,8,12}
                // with marker 8: 8 goes to 12, and 3 and 12 go to 8. With no marker every member
                // keeps 0xffff.
                if (!removeAllIndex && savedMarked!=0xffff)
                {
                    if (savedMarked < refTable[j].id.Count - 1)
                        updatedSaveInfo[firstMarked].destinationID = refTable[j].id[savedMarked + 1];
                    else updatedSaveInfo[firstMarked].destinationID = refTable[j].id[savedMarked - 1];
                    for (int k = 0; k < refTable[j].id.Count; k++) // Removes _enex
                    {
                        if (k != savedMarked)
                        {
                            updatedSaveInfo[refTable[j].id[k]].destinationID = firstMarked;
                        }
                    }
                }
                else if (removeAllIndex)
                {
                    // Two or more markers unlink the whole group.
                    for (int k = 0; k < refTable[j].id.Count; k++) // Removes _enex
                    {
                        
                        updatedSaveInfo[refTable[j].id[k]].destinationID = 0xffff;
                     }
                }

                for (int k = 0; k < refTable[j].id.Count; k++)//Logic for newly created teleport; not earlier than this??
                {
                    // Rows whose old save record had destination 0xffff stay unlinked, so only
                    // links the save already had, or rows new to it, are joined.
                    if (refTable[j].id[1] != 0xffff && updTable[refTable[j].id[k]].oldEnexNumber != 0xffff && oldsaveFileInfo[updTable[refTable[j].id[k]].oldEnexNumber].destinationID == 0xffff)
                    {
                        updatedSaveInfo[refTable[j].id[k]].destinationID = 0xffff;
                    }
                } // End newly created IF
            }//end else
        }//end 'j'

        //Creating burglary savefile entry
        if (burglaryPresent)
        {
            // All 10 burglary slots are renumbered after the ENEX rows: with 300 rows they become
            // 300 to 309; writeNewSaveFile writes only the first noOfBurgEntries.
            for (int k = 0; k < 10; k++)
            {
                burgEntries[k].sourceID = (ushort)(noOfIPLEntries + k);
            }
        }

        //Adjusting Safehouseinterior Destination
        for (int k = 0; k < savesInside; k++)
        {
            // Each safehouse's old index is mapped to its new number i through saveFileInfo; if i
            // links to b, b is made to link back to i. Safehouse old 40, now 42, with destination
            // 57 sets 57's destination to 42.
            ushort i = safeHouseEntry[k];
            i = saveFileInfo[i].destinationID;
            ushort b=updatedSaveInfo[i].destinationID;
            if (b != 0xffff) updatedSaveInfo[b].destinationID = i;
        }
            
    }                                          //End Create ENEX Table

    
    private void createGTA_dat()
    {
        // The whole file is read before it is reopened for writing, and a copy is kept as
        // backup_of_gta.dat, replacing any earlier one.
        string[] readFile = System.IO.File.ReadAllLines(gtaLocation + @"\data\gta.dat");
        System.IO.File.Copy(gtaLocation + @"\data\gta.dat", gtaLocation + @"\data\backup_of_gta.dat", true);
        System.IO.StreamWriter gta_dat = new System.IO.StreamWriter(gtaLocation + @"\data\gta.dat");
        int i = 0;
        gta_dat.WriteLine("#File Modified by GTASA SaveGame ENEX Updater V0.1 Beta2");
        foreach(string s in readFile)
        {
            // Lines are copied up to the first IPL line, found with a prefix test that ignores
            // case; the original lines from there on are not copied.
            if (s.StartsWith("IPL", StringComparison.OrdinalIgnoreCase) && s.EndsWith(".ipl", StringComparison.OrdinalIgnoreCase)) break;
            gta_dat.WriteLine(readFile[i]);
            i++;
        }
        for (int j = 0; j < noOfIPLFiles; j++)
        {
            if (iplFiles[j].isValid)
            {
                // Valid files get IPL lines in iplFiles order; other removed files become #
                // comments without the IPL prefix, so readIPLFileList will not list them again,
                // and removed new files are left out.
                gta_dat.WriteLine("IPL " + iplFiles[j].fileName); 

            }
            else
            {
                if (iplFiles[j].fileStatus != 1)
                    gta_dat.WriteLine("#" + iplFiles[j].fileName);
            }
        }
        // The file ends with this SPLASH line after the IPL list.
        gta_dat.WriteLine("SPLASH loadsc4");
        gta_dat.Close();

    }//End createGTA.dat file

    private void createIPLFiles()
    {
        for (int j = 0; j < noOfIPLFiles; j++)
        {
            if (iplFiles[j].isValid)
            {
                switch (iplFiles[j].fileStatus)
                {
                    // Status 0 files stay as they are on disk.
                    case 0: break; 
                    case 1: 
                        {

                            // A new file is written whole: empty sections around one enex section
                            // holding every row.
                            System.IO.StreamWriter iplFile = new System.IO.StreamWriter(gtaLocation + @"\" + iplFiles[j].fileName);
                            iplFile.WriteLine("#IPL File Generated by GTASA SaveGame ENEX Updater V0.1 Beta2");
                            iplFile.WriteLine("inst");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("cull");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("path");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("grge");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("enex");
                            for (int k = 0; k < iplFiles[j].iplItem.Count; k++)
                            {
                                // Each row needs at least 18 parameters: 17 are written with a
                                // comma and space after each and the 18th ends the line.
                                for (int p = 0; p < 17; p++)
                                {
                                    iplFile.Write(iplFiles[j].iplItem[k].parameters[p] + ", ");
                                }
                                iplFile.WriteLine(iplFiles[j].iplItem[k].parameters[17]);
                            }
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("pick");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("cars");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("jump");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("tcyc");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("auzo");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine("mult");
                            iplFile.WriteLine("end");
                            iplFile.WriteLine();
                            iplFile.Close();
                            break;
                        
                        }
                    case 2: 
                        {
                            // The file is backed up to a "b" copy. Any earlier backup is replaced.
                            System.IO.File.Copy(gtaLocation + @"\" + iplFiles[j].fileName, gtaLocation + @"\" + iplFiles[j].fileName + "b", true);
                            // data\maps\x.ipl, for instance, is copied to data\maps\x.iplb before
                            // the file is read back and rewritten.
                            String[] checkFile = System.IO.File.ReadAllLines(gtaLocation + @"\" + iplFiles[j].fileName);
                            System.IO.StreamWriter iplFile = new System.IO.StreamWriter(gtaLocation + @"\" + iplFiles[j].fileName);
                            iplFile.WriteLine("#IPL File Modified by GTASA SaveGame ENEX Updater V0.1 Beta2");
                            int i=0;
                            // The lines up to "enex" are kept. The old rows are then skipped up to
                            // "end", and the rest of the file is copied unchanged. A file without
                            // an enex section gets one at its end.
                            while (i < checkFile.Length && !checkFile[i].Equals("enex",StringComparison.OrdinalIgnoreCase))
                            {
                                iplFile.WriteLine(checkFile[i++]);
                            }
                            iplFile.WriteLine(i < checkFile.Length ? checkFile[i++] : "enex");
                            for (int k = 0; k < iplFiles[j].iplItem.Count; k++)
                            {
                                for (int p = 0; p < 17; p++)
                                {
                                     iplFile.Write(iplFiles[j].iplItem[k].parameters[p] + ", ");
                                }
                                 iplFile.WriteLine(iplFiles[j].iplItem[k].parameters[17]);
                            }
                            for (; i < checkFile.Length && !checkFile[i].Equals("end", StringComparison.OrdinalIgnoreCase); i++) ;
                            // When no end line follows, end is added so the new section is closed;
                            // otherwise the loop below copies the old end and everything after it.
                            if (i == checkFile.Length) iplFile.WriteLine("end");
                            while (i < checkFile.Length)
                            {
                                iplFile.WriteLine(checkFile[i++]);
                            }
                            iplFile.Close();
                            break;
                        }
                    default: break;
                }
            }
        }

    }//End IPL Files

    private void writeNewSaveFile()
    {

        // The new save is assembled in this fixed-size buffer: the last 4 bytes hold the checksum,
        // everything before them is copied or generated.
        byte[] newFile = new byte[202752];
        byte[] blockString;
        FileStream savFileStream= File.Open(savFileName, FileMode.Open, FileAccess.Read);
        BinaryReader savFileReader= new BinaryReader(savFileStream);
        savFileStream.Position = BLOCK25IPL_start;
        int blockCounter = 25;
        // The scan starts at the ENEX table and finds the next two BLOCK tags, block 26 and block
        // 27, storing where each tag starts.
        while (blockCounter != 27)
        {
            blockString = savFileReader.ReadBytes(5);
            if (blockString[0] == 0x42 && blockString[1] == 0x4C && blockString[2] == 0x4F && blockString[3] == 0x43 && blockString[4] == 0x4B)
            {
                blockCounter++;
                if (blockCounter == 26) BLOCK26_start = (savFileStream.Position - 5);
                else BLOCK27_start = (savFileStream.Position - 5);
            }
            else
            {
                savFileStream.Position = savFileStream.Position-4;
            }

        }
        savFileStream.Position = 0;

        byte endByte,tempByte;
        uint byteSum = 0;
        long position = 0;
        // Every byte up to BLOCK25_start, including the safehouse count, is copied unchanged;
        // byteSum adds each byte put in the buffer, as a 32-bit sum that wraps on overflow.
        while (savFileStream.Position != BLOCK25_start)
        {
            newFile[position] = savFileReader.ReadByte();
            byteSum += newFile[position];
            position++;
        }
                ushort temp;
                int counter;

                // Safehouse entries are rewritten with their new numbers from the map saveFileInfo
                // holds after createMatchTable, low byte first: 0x012C is written as 2C 01.
                for (counter = 0; counter < savesInside; counter++)
                {
                    temp = saveFileInfo[safeHouseEntry[counter]].destinationID;
                    endByte = (byte)(temp & 0xff);
                    temp >>= 8;
                    tempByte = (byte)(temp & 0xff);
                    newFile[position++] = endByte;
                    newFile[position++] = tempByte;
                    byteSum += endByte;
                    byteSum += tempByte;

                    savFileStream.Position += 2;
                }



                // One 6-byte record per row, source, flags then destination, each little-endian;
                // updatedSaveInfo must hold noOfIPLEntries records.
                for (counter = 0; counter < noOfIPLEntries; counter++)
                {
                    temp = updatedSaveInfo[counter].sourceID;
                    endByte = (byte)(temp & 0xff);
                    temp >>= 8;
                    tempByte = (byte)(temp & 0xff);
                    newFile[position] = endByte;
                    newFile[position + 1] = tempByte;
                    byteSum += endByte;
                    byteSum += tempByte;

                    temp = updatedSaveInfo[counter].flags;
                    endByte = (byte)(temp & 0xff);
                    temp >>= 8;
                    tempByte = (byte)(temp & 0xff);
                    newFile[position + 2] = endByte;
                    newFile[position + 3] = tempByte;
                    byteSum += endByte;
                    byteSum += tempByte;

                    temp = updatedSaveInfo[counter].destinationID;
                    endByte = (byte)(temp & 0xff);
                    temp >>= 8;
                    tempByte = (byte)(temp & 0xff);
                    newFile[position + 4] = endByte;
                    newFile[position + 5] = tempByte;
                    byteSum += endByte;
                    byteSum += tempByte;


                    position = position + 6;
                }

                // The burglary entries read after the table follow it, renumbered by createMatchTable.
                for (counter = 0; counter < noOfBurgEntries; counter++)
                {
                    foreach (ushort value in new ushort[] { burgEntries[counter].sourceID, burgEntries[counter].flags, burgEntries[counter].destinationID })
                    {
                        endByte = (byte)(value & 0xff);
                        tempByte = (byte)(value >> 8);
                        newFile[position++] = endByte;
                        newFile[position++] = tempByte;
                        byteSum += endByte;
                        byteSum += tempByte;
                    }
                }

                // 0xffff ends the table, as the reader expects.
                newFile[position] = 0xff;
                newFile[position + 1] = 0xff;
                byteSum += 0xff;
                byteSum += 0xff;
                position = position + 2;

                // The rest of the old block 25 is not copied. Output continues from block 26 onward.
                savFileStream.Position = BLOCK26_start;
                // Block 26 is copied from its tag up to the tag of block 27, followed by the 145
                // bytes from that tag on.
                while (savFileStream.Position != BLOCK27_start)
                {
                    newFile[position] = savFileReader.ReadByte();
                    byteSum += newFile[position];
                    position++;
                }
                for (int i = 0; i < 145; i++)
                {
                    newFile[position] = savFileReader.ReadByte();
                    byteSum += newFile[position];
                    position++;
                }
                // The buffer is filled up to 202748 by repeating earlier output: each byte is
                // copied from 51200 positions before it.
                for (; position != 202748; position++)
                {
                    newFile[position] = newFile[position - 51200];
                    byteSum += newFile[position];
                }
                // The checksum is written low byte first, so byteSum 0x01A2B3C4 gives C4 B3 A2 01,
                // filling the buffer's last 4 bytes.
                newFile[position++] = (byte)(byteSum & 0xff);
                byteSum >>= 8;
                newFile[position++] = (byte)(byteSum & 0xff);
                byteSum >>= 8;
                newFile[position++] = (byte)(byteSum & 0xff);
                byteSum >>= 8;
                newFile[position++] = (byte)(byteSum & 0xff);

                savFileReader.Close();


                folderBrowserDialog1.Description = "Select location to store the new savefile";
                // Cancelling here leaves the new save unwritten and the form's state as it was.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
                //Simple is beautiful
                string Filepath = folderBrowserDialog1.SelectedPath;
                // Output is named GTASAsf.b in the chosen folder; FileMode.Create replaces an
                // existing file of that name.
                FileStream newFileStream = File.Open(Filepath + @"\GTASAsf.b", FileMode.Create);
                BinaryWriter newFileWriter = new BinaryWriter(newFileStream);
                newFileWriter.Write(newFile);
                newFileWriter.Close();



                MessageBox.Show("The selected SaveFile updated succesfully!", "Finished", MessageBoxButtons.OK, MessageBoxIcon.Information , MessageBoxDefaultButton.Button1);
                richTextBox1.Text = "Ok now you are finished. Your updated savefile is saved to :\n" + folderBrowserDialog1.SelectedPath;
                richTextBox1.AppendText("\n\nIt is named 'GTASAsf.b'. Reaname it to a valid savefile and copy it to your San Andres saves folder.\nStart the game, load that savefile and enjoy your new ENEXs");
                richTextBox1.AppendText("\n\nNote : You cannot do anymore editing. So please close this tool and reopen it for further editing");
                // All in-memory state is cleared and the controls disabled, so no further edits or
                // updates run until the tool is restarted.
                noOfIPLEntries = 0;
                noOfIPLFiles = 0;
                btUpdate.Enabled = false;
                loadGtadatMenuItem.Enabled = false;
                loadGtadatMenuItem.Visible = false;
                openToolStripMenuItem.Enabled = false;
                openToolStripMenuItem.Visible = false;
                listView1.Clear();
                this.iplFiles.Clear();
                dataGridView1.Visible = false;
                
                btAddEnex.Enabled = false;
                btDelEnex.Enabled = false;
                btRemove.Enabled = false;
                btNewIPL.Enabled = false;
                btEditEnex.Enabled = false;
                btExIPL.Enabled = false;
                btRestore.Enabled = false;
                listView1.Enabled = false;
                dataGridView1.Enabled = false;


    }              //End SaveFile

    //Edits size ,coordinate ,enexname,etc from the edit Enex Entry popup
    public void editEnexEntry(int IPLFileNumber, int EnexEntryNumber, String[] paramString, bool isNameChanged, bool lockMask)
    {
        // Replaces the row with the dialog's values. It keeps its old save index unless the name
        // changed: a renamed row gets 0xffff and is treated as new by createMatchTable, taking
        // flags from parameters[12]. The lock answer maps to mask 0 or 0x4000 as in
        // addNewEnexEntry; noOfIPLEntries is unchanged.
        iplItemEntry iple = new iplItemEntry();
        iple.parameters = paramString;
        iple.modifiedFlag = 2;
        iple.oldEnexNo=iplFiles[IPLFileNumber].iplItem[EnexEntryNumber].oldEnexNo;

        if (lockMask)
        {
            iple.flgMask = 0;
        }
        else
        {
            iple.flgMask = 0x4000;
        }
        if (isNameChanged) iple.oldEnexNo = 0xffff;

        iplFiles[IPLFileNumber].iplItem[EnexEntryNumber]=iple;

    }//End Edit ENEX

        /// <summary>
        /// Copies the save's full flags into flgMask row by row with a running index over all files
        /// in gta.dat order, so row n gets saveFileInfo[n].flags; btEditEnex_Click reads its lock
        /// bit.
        /// </summary>
        private void createFlagStatus()
    {
        int totalEntries=0;
        for (int i = 0; i < this.noOfIPLFiles; i++)
        {
            for (int j = 0; j < iplFiles[i].iplItem.Count; j++)
            {
                iplItemEntry iple = this.iplFiles[i].iplItem[j];
                iple.flgMask = this.saveFileInfo[totalEntries].flags;
                iplFiles[i].iplItem[j]=iple;
                totalEntries++;
            }
        }
    }
    }
}

/*
 * Reads gta.dat into iplFiles and reads the ENEX table of a chosen save into saveFileInfo,
 * oldsaveFileInfo and burgEntries. readIPLFileList must run first, since the save reader fills at
 * most noOfIPLEntries records into arrays the caller sizes from that count. The save reader also
 * records the safehouse list and the offsets BLOCK25_start and BLOCK25IPL_start that
 * writeNewSaveFile later copies around.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace GTASA_SaveGame_ENEX_Updater
{
    partial class Form1
    {
        private void readIPLFileList()
        {
            // Paths are joined with backslashes, so gtaLocation is used without a trailing
            // separator.
            string file = gtaLocation + @"\data\gta.dat";
            string temp;

            System.IO.StreamReader ioFile = new System.IO.StreamReader(file);

            while (!ioFile.EndOfStream)
            {
                temp = ioFile.ReadLine();
                // The prefix test is case-sensitive and the extension test is not; IPL
                // DATA\MAPS\LA\LAN.IPL yields DATA\MAPS\LA\LAN.IPL, Substring(4) cutting IPL and
                // the character after it.
                if (temp.StartsWith("IPL")&& temp.EndsWith(".ipl",StringComparison.OrdinalIgnoreCase))
                    iplFiles.Add(new iplFileEntry(temp.Substring(4), 0));
            }
            ioFile.Close();
            noOfIPLFiles = (ushort)iplFiles.Count;
            // Runs before createIPLEntries, so on the first load noOfIPLEntries is still 0 and
            // Remove starts disabled.
            if (noOfIPLEntries <= 0) btRemove.Enabled = false;
            gta_dat_loaded=true;
            this.openToolStripMenuItem.Enabled = true;

        }

        private void readSaveFileInfo()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "GTA:SA Save Files|*.b";
            ofd.ShowDialog();
            savFileName = ofd.FileName;
            // The extension test is case-sensitive; a cancelled dialog gives an empty name and
            // ends without a message.
            if (savFileName.EndsWith(".b"))
            {
                FileStream savFileStream = null;
                BinaryReader savFileReader;
                ushort blockCount = 0; // blockcount holds the number of BLOCK-Files that has been encountered.

                byte[] blockString;
                try
                {
                    savFileStream = File.Open(savFileName, FileMode.Open, FileAccess.Read);
                    savFileReader = new BinaryReader(savFileStream);
                    savFileStream.Position = 0;
                    try
                    {
                        // The scan skips 26 "BLOCK" tags by reading 5 bytes and moving back 4 when
                        // there is no match. That lands it just after the tag for block 25. A file
                        // that ends before it is reported as corrupted.
                        while (blockCount != 26)
                        {
                            blockString = savFileReader.ReadBytes(5);
                            if (blockString.Length < 5) throw new EndOfStreamException();
                            if (blockString[0] == 0x42 && blockString[1] == 0x4C && blockString[2] == 0x4F && blockString[3] == 0x43 && blockString[4] == 0x4B)
                            {
                                blockCount++;
                            }
                            else
                            {
                                savFileStream.Position = savFileStream.Position - 4;
                            }

                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in the tag scan, including a short read, ends the load here
                        // before any table data is read.
                        MessageBox.Show("Seems Like invalid or corrupted file!", "File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Error , MessageBoxDefaultButton.Button1);
                        savFileReader.Close();
                        return;
                    }

                    // BinaryReader reads little-endian: the uint32 count, then one ushort per
                    // safehouse, each an index into saveFileInfo.
                    uint noOfSafeHouse= savFileReader.ReadUInt32();

                    // Every byte before BLOCK25_start is copied unchanged by writeNewSaveFile.
                    // With 2 safehouses the ENEX table starts 4 bytes later, at BLOCK25IPL_start.
                    BLOCK25_start = savFileStream.Position;
                    if (noOfSafeHouse == 0)
                    {
                        savesInside = 0;
                        BLOCK25IPL_start = savFileStream.Position;
                    }
                    else
                    {
                        savesInside = noOfSafeHouse;
                        safeHouseEntry=new ushort[noOfSafeHouse];
                        for(int p=0;p<noOfSafeHouse;p++)
                        {
                           safeHouseEntry[p]=savFileReader.ReadUInt16();
                        }
                        BLOCK25IPL_start = savFileStream.Position;
                    }
                 
                    ushort sourceID = 0;
               
                    // Each record is three ushorts, source, flags and destination, 6 bytes; a
                    // source of 0xffff ends the table early. oldsaveFileInfo keeps the original
                    // values because createMatchTable overwrites saveFileInfo destinations.
                    for (int i = 0; i < noOfIPLEntries; i++)
                    {
                        sourceID = savFileReader.ReadUInt16();
                        if (sourceID == 0xffff) break;
                        saveFileInfo[i].sourceID = sourceID;
                        saveFileInfo[i].flags = savFileReader.ReadUInt16();
                        saveFileInfo[i].destinationID = savFileReader.ReadUInt16();

                        
                        oldsaveFileInfo[i].sourceID=saveFileInfo[i].sourceID;
                        oldsaveFileInfo[i].flags=saveFileInfo[i].flags;
                        oldsaveFileInfo[i].destinationID=saveFileInfo[i].destinationID;
                    
                    }

                    //Read Burglary( which is fakly defined as gr[something] ipl (lobstuff), reason being this ipl exists other ipl dont
                    for (int j = 0; j < 10; j++)
                    {
                        // Up to 10 burglary records follow in the same 6-byte layout; any record
                        // read sets burglaryPresent.
                        sourceID = savFileReader.ReadUInt16();
                        if (sourceID == 0xffff) break;
                        burglaryPresent = true;
                        noOfBurgEntries = (ushort)(j + 1);
                        burgEntries[j].sourceID = sourceID;
                        burgEntries[j].flags = savFileReader.ReadUInt16();
                        burgEntries[j].destinationID = savFileReader.ReadUInt16();
                    }
                    // Closing the reader also closes savFileStream.
                    savFileReader.Close();
                    btUpdate.Enabled = true;
                    MessageBox.Show("Save File loaded succesfully!", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    richTextBox1.Text = "Ok now you can select an IPL file listed on the left";
                    richTextBox1.AppendText("\nThe the ENEX entries conatined in it will be listed on bottom.");
                    richTextBox1.AppendText("\nYou can start to add/delete/edit ENEX. When you think you are finished, press the 'Update' Button");
                    richTextBox1.AppendText("\nFor more info move the mosue cursor over each control and look here!");
                    // Editing controls are enabled only after a save has loaded.
                    listView1.Enabled = true;
                    btNewIPL.Enabled = true;
                    btAddEnex.Enabled = true;
                    btRemove.Enabled = true;
                    btExIPL.Enabled = true;
                    btRestore.Enabled = true;
                }
                catch(System.IO.IOException ioexcp)
                {
                   // An IOException outside the tag scan closes the stream and shows the full
                   // exception text.
                   if (savFileStream != null) savFileStream.Close();
                   MessageBox.Show(ioexcp.ToString(), "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Error , MessageBoxDefaultButton.Button1);
                }
            }
            else if (!savFileName.Equals("")) MessageBox.Show("Not a valid GTA:SA SaveFile Extension!", "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Error , MessageBoxDefaultButton.Button1);
        }

       
    }
}

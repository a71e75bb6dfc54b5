/*
 * Runs an editor for the ENEX rows of the IPL files listed in gta.dat and for the matching table
 * inside a save file. Form1_Load finds the game folder, Load gta.dat builds iplFiles and counts
 * their rows, and Open reads the save's table. The buttons then change iplFiles in memory and
 * adjust noOfIPLEntries as rows and files come and go. List view item i and iplFiles[i] describe
 * the same file, and each file carries a fileStatus (0 normal, 1 new, 2 modified) and an isValid
 * flag that the writers read. Update then writes gta.dat, the IPL files and a new save in one
 * pass.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace GTASA_SaveGame_ENEX_Updater
{
    public partial class Form1 : Form
    {
        /**********Variables ***********/

        //Array that holds properties of all ENEX that was loaded at the start
        saveFileEntry[] saveFileInfo,updatedSaveInfo; // Support variable used to sort entries

        //For preserving the old saveFileInfo
        saveFileEntry[] oldsaveFileInfo;

        //Stores all burg 'houses' saveentries
        saveFileEntry[] burgEntries = new saveFileEntry[10];
        /// <summary>
        /// Counts the burglary records read before the 0xffff terminator, at most 10;
        /// writeNewSaveFile writes back exactly this many records from burgEntries.
        /// </summary>
        ushort noOfBurgEntries = 0; // How many of them the save held
        /// <summary>
        /// Each MouseHover handler stores the current hint lines here and its MouseLeave handler
        /// puts them back, so the hint shown before hovering returns when the pointer leaves.
        /// </summary>
        string [] pastText; // Used to display hints

        // IPL Files
        Collection<iplFileEntry> iplFiles = new Collection<iplFileEntry>();

        //Some general variables
        public ushort noOfIPLFiles, noOfIPLEntries;
        /// <summary>
        /// BLOCK25_start is the save offset just after the safehouse count, BLOCK25IPL_start the
        /// offset where the ENEX table starts, and BLOCK26_start and BLOCK27_start the offsets of
        /// the next two BLOCK tags, which writeNewSaveFile finds before copying.
        /// </summary>
        public long BLOCK25_start,BLOCK26_start,BLOCK27_start,BLOCK25IPL_start;
        /// <summary>
        /// firstRunSucc is read by Form1_Load right after the first-run dialog returns;
        /// gta_dat_loaded is set once readIPLFileList has read gta.dat.
        /// </summary>
        public bool firstRunSucc = false,gta_dat_loaded=false;
        public uint savesInside;

        //Interiors in safehouses list
        ushort[] safeHouseEntry;

        //Holds gta sa location
        public string gtaLocation;

        // Save File Name
        string savFileName;

        //Burglary present???
        public bool burglaryPresent=false;

        public Form1()
        {
            InitializeComponent();
        }

        //Clicking this  loads gta.dat
        private void loadGtadatToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // gta.dat is read first because createIPLEntries reads files by their positions in
            // iplFiles.
            readIPLFileList();
            // Items are added in iplFiles order, so list view index i names iplFiles[i]; every
            // handler indexes iplFiles with listView1.SelectedIndices and depends on this.
            for (int i = 0; i < noOfIPLFiles; i++)
            {
                listView1.Items.Add(iplFiles[i].fileName);
                // Image index 0 is the Normal icon; the list uses 1 for new, 2 for modified and 3
                // for removed files, and fileStatus values 0 to 2 reuse the same numbers.
                listView1.Items[i].ImageIndex = 0;
            }
            // createIPLEntries sets noOfIPLEntries, so it has to run before the two arrays below
            // are sized from it.
            createIPLEntries();
            
            toolStripStatusLabel1.Text = "Total Enex Entries : " + noOfIPLEntries.ToString();
            // Sized to the gta.dat row count; readSaveFileInfo fills at most this many records
            // from the save, and a shorter table leaves the rest at their default values.
            saveFileInfo = new saveFileEntry[noOfIPLEntries];
            oldsaveFileInfo = new saveFileEntry[noOfIPLEntries];
            // Loading twice would append every file again to iplFiles and the list, so the menu
            // item is turned off after the first load.
            loadGtadatMenuItem.Enabled = false;
            btDelEnex.Enabled = false;
            btEditEnex.Enabled = false;
            btAddEnex.Enabled = false;
            // The list stays off until a save is opened; readSaveFileInfo turns it and the file
            // buttons back on.
            listView1.Enabled =false;
            richTextBox1.Text = "Now open the required savefile using File>Open\n";
            richTextBox1.AppendText("Note: The savefile should match with the current gta.dat file!");
            



        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /* Event raised when the selected IPL File changes,
         * Enable the add Button since a valid ipl file is selected
         * and list the ENEX entries of the file*/
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.Visible = true;
            // Only a single selection fills the grid; with several files selected, as Remove and
            // Restore allow, the grid is emptied instead.
            if (listView1.SelectedIndices.Count == 1)
            {
                
                //Enable Edit Buttons on selecting a entry
                btAddEnex.Enabled = true;
                // Delete and Edit act on a grid row, so they are offered only when the file has at
                // least one ENEX row.
                if (iplFiles[listView1.SelectedIndices[0]].iplItem.Count > 0)
                {
                        btDelEnex.Enabled = true;
                        btEditEnex.Enabled = true;
                }
                else
                {
                    btDelEnex.Enabled = false;
                    btEditEnex.Enabled = false;
                }
                if (listView1.Items[listView1.SelectedIndices[0]].ImageIndex == 3)
                {
                    btRemove.Text = "Restore";
                }
                else
                    btRemove.Text = "Remove";
                refreshGridView();
            }

            else
            {
                dataGridView1.Rows.Clear();

            }

        }

       

        //Open a saved game file
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Order matters: readSaveFileInfo fills saveFileInfo, then createFlagStatus copies
            // those flags into each row's flgMask by walking the rows in gta.dat order, matching
            // row n to save record n.
            readSaveFileInfo();
            createFlagStatus();
        }

        /* Shows a popup for entering a new ENEX
         * into the selected IPL file
        */

        private void btAddEnex_Click(object sender, EventArgs e)
        {
            // The dialog receives the selected file index and this form; rows can only be added to
            // files that are not marked removed.
            if (listView1.SelectedIndices.Count >0 && iplFiles[listView1.SelectedIndices[0]].isValid)
            {
                
                AddEnexEntry aenex = new AddEnexEntry();
                aenex.Show(listView1.SelectedIndices[0], this);
            }
        }

        //Edit Existing Enex Entry
        private void btEditEnex_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0 && listView1.SelectedItems.Count > 0 && iplFiles[listView1.SelectedIndices[0]].isValid)
            {
                string[] paramString;
                int indexIplFile = listView1.SelectedIndices[0];
                int indexEnexEntry = dataGridView1.SelectedRows[0].Index;
                // Grid row indices equal iplItem indices because refreshGridView adds one row per
                // item in collection order.
                paramString=iplFiles[indexIplFile].iplItem[indexEnexEntry].parameters;

                bool lockMask;

                // lockMask is true when bit 0x4000 of the row's flag mask is clear: a row whose
                // save flags are 0x4004 gives false, 0x0004 gives true. addNewEnexEntry and
                // editEnexEntry map the same answer back to a mask of 0 or 0x4000.
                if ((iplFiles[indexIplFile].iplItem[indexEnexEntry].flgMask & 0x4000)==0) lockMask = true;
                else lockMask = false;

                AddEnexEntry aenex = new AddEnexEntry();
                aenex.Show("Edit ENEX Entry",paramString, lockMask, listView1.SelectedIndices[0], dataGridView1.SelectedRows[0].Index, this);
            }
        }


        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = saveFileDialog1.FileName;
            if (!fileName.Equals(""))
            {
                MessageBox.Show(fileName);
                // Turns the chosen path into one relative to the game folder, the form gta.dat
                // uses: with gtaLocation C:\G, C:\G\data\maps\new.ipl becomes data\maps\new.ipl. A
                // path outside that folder is left unchanged.
                fileName=fileName.Replace(gtaLocation+Path.DirectorySeparatorChar,"");
                MessageBox.Show(fileName);
                // Status 1 marks a new blank file: createIPLFiles writes it from scratch, and
                // createGTA_dat leaves it out entirely if it is later removed.
                iplFileEntry info= new iplFileEntry(fileName, 1);
                info.iplItem = new Collection<iplItemEntry>();
                iplFiles.Add(info);
                //Beware pluses!!!
                this.noOfIPLFiles++;
                // noOfIPLFiles - 1 is the index of the entry just appended, which holds while
                // noOfIPLFiles, iplFiles and the list view grow together.
                listView1.Items.Add(iplFiles[this.noOfIPLFiles-1].fileName);
                listView1.Items[noOfIPLFiles - 1].ImageIndex = 1;
                
            }
        }


        //Add New Blank IPL
        private void btNewIPL_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = gtaLocation + "\\data\\maps\\";
            saveFileDialog1.ShowDialog();
        }
    

        //Delete a selected ENEX entry
        private void btDelEnex_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count >0 && iplFiles[listView1.SelectedIndices[0]].isValid && listView1.SelectedIndices.Count > 0 && dataGridView1.SelectedRows.Count == 1)
            {
                int iFile = listView1.SelectedIndices[0];
                int iEnex = dataGridView1.SelectedRows[0].Index;
                // The grid row index is the iplItem index, so the matching row is removed; the
                // remaining rows keep their oldEnexNo, so createMatchTable still maps them to
                // their save records.
                iplFiles[iFile].iplItem.RemoveAt(iEnex);
                // Only a normal file (status 0) becomes modified (2) so createIPLFiles rewrites
                // it; a new file keeps status 1 and is written in full anyway. The entry is read,
                // changed and stored back so the change lands in iplFiles.
                if (iplFiles[listView1.SelectedIndices[0]].fileStatus == 0)
                {
                    iplFileEntry info= iplFiles[listView1.SelectedIndices[0]];
                    info.fileStatus = 2;
                    iplFiles[listView1.SelectedIndices[0]] = info;
                    listView1.Items[listView1.SelectedIndices[0]].ImageIndex = 2;
                }
                
                // createMatchTable sizes its tables from noOfIPLEntries, so the count follows
                // every row removed here.
                noOfIPLEntries--;
                toolStripStatusLabel1.Text = "Total No of ENEX Entries :" + noOfIPLEntries.ToString();
                refreshGridView();

                
                
            }
        }

        
        //Remove  complete IPL files
        /* marks every selected IPL file in listview
        * as invalid (to be removed in gta.dat)  and change the corresponding
        * listview image to reflect the new change*/
        private void btRemove_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < listView1.SelectedIndices.Count; i++)
                {
                    // Files already removed are skipped so their rows are not subtracted from
                    // noOfIPLEntries a second time.
                    if (!iplFiles[listView1.SelectedIndices[i]].isValid) continue;
                    iplFileEntry temp = iplFiles[listView1.SelectedIndices[i]];
                    temp.isValid = false;
                    iplFiles[listView1.SelectedIndices[i]] = temp;
                    // Removal only clears isValid; the rows stay in iplItem so Restore can bring
                    // them back, and createGTA_dat comments the file out or drops it.
                    listView1.Items[listView1.SelectedIndices[i]].ImageIndex = 3;

                    //Highly risky!,what if they have deleted all entries at some point ?
                    this.noOfIPLEntries -= (ushort)iplFiles[listView1.SelectedIndices[i]].iplItem.Count;
                }
                toolStripStatusLabel1.Text = "Total No of ENEX Entries :" + noOfIPLEntries.ToString();
            }
               

        }

        //Restore removed Files[revert changes]
        private void btRestore_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < listView1.SelectedIndices.Count; i++)
                {
                    // Files still valid are skipped so their rows are not added twice.
                    if (iplFiles[listView1.SelectedIndices[i]].isValid) continue;
                    iplFileEntry temp = iplFiles[listView1.SelectedIndices[i]];
                    temp.isValid = true;
                    iplFiles[listView1.SelectedIndices[i]] = temp;
                    // fileStatus doubles as the image index: 0 Normal, 1 NewFile and 2 Modified
                    // match the image list keys.
                    listView1.Items[listView1.SelectedIndices[i]].ImageIndex = iplFiles[listView1.SelectedIndices[i]].fileStatus;

                    //Highly risky!,what if they have deleted all entries at some point ?
                    this.noOfIPLEntries += (ushort)iplFiles[listView1.SelectedIndices[i]].iplItem.Count;
                }
                toolStripStatusLabel1.Text = "Total No of ENEX Entries :" + noOfIPLEntries.ToString();
            }
        }

        //UPDATE THE FILE - MAIN FINISHING FUNCTION
        private void btUpdate_Click(object sender, EventArgs e)
        {
            // createMatchTable must run first: it builds updatedSaveInfo and rewrites saveFileInfo
            // destinations as an old-to-new index map, which writeNewSaveFile reads. gta.dat and
            // the IPL files are written before the save.
            createMatchTable();
            createGTA_dat();
            createIPLFiles();
            writeNewSaveFile();
        }

        //Just update the file without creating any new entry
        private void button7_Click(object sender, EventArgs e)
        {

            // Runs the three writing steps without createMatchTable, so updatedSaveInfo has to
            // hold a table built by an earlier createMatchTable call.
            createGTA_dat();
            createIPLFiles();
            writeNewSaveFile();

        }

        private void generateBlocksToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Splits a chosen save into numbered dump files, one per BLOCK tag, each listing bytes
            // with a position; bytes before the first tag go to BLOCKe.txt.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            savFileName = ofd.FileName;
            if (!string.IsNullOrEmpty(savFileName))
            {
                string blockName = "BLOCK";
                ushort blockno = 0;
                byte[] blockString;

                FileStream savFileStream = File.Open(savFileName, FileMode.Open);
                BinaryReader savFileReader = new BinaryReader(savFileStream);
                FileStream blockFileStream = new FileStream(@"D:\data\BLOCKe.txt", FileMode.Create);
                BinaryWriter blockFileWriter = new BinaryWriter(blockFileStream);

                savFileStream.Position = 0;
                try
                {
                    // A 5-byte window moves one byte at a time: a non-match steps back 4, a match
                    // skips the whole tag. Reading past the end leaves the loop through
                    // EndOfStreamException.
                    while (true)
                    {
                        blockString = savFileReader.ReadBytes(5);
                        if (blockString.Length < 5) throw new EndOfStreamException();
                        if (blockString[0] == 0x42 && blockString[1] == 0x4C && blockString[2] == 0x4F && blockString[3] == 0x43 && blockString[4] == 0x4B)
                        {

                            blockFileWriter.Close();
                            // Each tag starts a new file named by a running count, BLOCK0.txt for
                            // the first tag, whose first line is the tag's offset.
                            blockFileStream = new FileStream(@"D:\data\"+blockName+ blockno.ToString()+".txt", FileMode.Create);
                            blockFileWriter = new BinaryWriter(blockFileStream);
                            blockFileWriter.Write(((savFileStream.Position - 5).ToString()+"BLOCK\n"));
                            blockno++;
                        }
                        else
                        {
                            
                            // The logged number is the position after the 5-byte read, that is the
                            // window's first byte offset plus 5, followed by that first byte.
                            blockFileWriter.Write((savFileStream.Position).ToString()+"\t"+blockString[0].ToString()+"\n");
                            savFileStream.Position = savFileStream.Position - 4;
                        }
                    }
                }
                catch (EndOfStreamException)
                {
                    blockFileWriter.Close();
                    savFileReader.Close();
                    MessageBox.Show("End file");


                }

            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            bool isAlreadyRun = false;
            btExIPL.Enabled = false;
            btEditEnex.Enabled = false;
            // Gseuset.dat is a relative path, so it is looked up in the current working directory;
            // its first line is the game folder.
            if (File.Exists(@"Gseuset.dat"))
            {
                StreamReader sRead = new StreamReader(@"Gseuset.dat");
                try
                {
                    gtaLocation = sRead.ReadLine();
                    // An empty first line counts as not configured and brings up the first-run
                    // dialog.
                    if (!string.IsNullOrEmpty(gtaLocation)) isAlreadyRun = true;
                    sRead.Close();
                }
                catch (IOException)
                {
                    isAlreadyRun = false;
                    sRead.Close();
                }
            }

            if (!isAlreadyRun)
            {
                firstRun fRun = new firstRun();
                fRun.Show(this);
                // firstRun's Show is modal, so firstRunSucc is set when it returns.
                if (firstRunSucc)
                {
                  StreamWriter sWrite = new StreamWriter(@"Gseuset.dat");
                  sWrite.WriteLine(gtaLocation);
                  sWrite.Close();
                }
                else
                {
                    // Without a game folder the form is disposed and the tool does not go on.
                    this.Dispose(); // BYe!
                }

            }
            this.toolStripStatusLabel3.Text += gtaLocation;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutGseu ab = new AboutGseu();
            ab.ShowDialog();

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        //Add a existing IPL File
        /* Works mos of the things like when user addsadd blank file to gta.dat, but reads the file IPL definition and adds the ENEX in it to the freshly
        * created ENEX vector.*/
        private void btExIPL_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "IPL Files(.ipl)|*.ipl";
            openFileDialog1.ShowDialog();

        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            if (openFileDialog1.FileName != "")
            {

                String fileName = openFileDialog1.FileName;
                MessageBox.Show(fileName);
                fileName = fileName.Replace(gtaLocation + Path.DirectorySeparatorChar, "");
                MessageBox.Show(fileName);
                // The file enters with status 0 although it shows the NewFile icon, so
                // createIPLFiles leaves its contents alone and only its IPL line is added to
                // gta.dat; Restore would later show it with the Normal icon.
                iplFileEntry info = new iplFileEntry(fileName, 0);
                info.iplItem = new Collection<iplItemEntry>();
                iplFiles.Add(info);
                //Beware pluses!!!
                this.noOfIPLFiles++;
                listView1.Items.Add(iplFiles[this.noOfIPLFiles - 1].fileName);
                listView1.Items[noOfIPLFiles - 1].ImageIndex = 1;

                iplItemEntry iple = new iplItemEntry();
                ushort tempCounter = 0;
                string temp;
                string[] parameters;
                System.IO.StreamReader reader = new System.IO.StreamReader(openFileDialog1.FileName);
                while (!reader.EndOfStream)
                {
                    temp = reader.ReadLine();
                    // Only the first enex section is read, and its header line must be exactly
                    // enex in any case with nothing else on it. Parsing matches createIPLEntries.
                    if (temp.Equals("enex", StringComparison.OrdinalIgnoreCase))
                    {
                        while (!reader.EndOfStream)
                        {
                            temp = reader.ReadLine();
                            if (temp.Equals("end", StringComparison.OrdinalIgnoreCase)) break;
                            else
                            {
                                temp = temp.Replace(" ", "");
                                // After spaces are removed, empty lines and lines holding #
                                // anywhere are skipped; tabs go too, so 1, 2 ,3 splits into 1, 2
                                // and 3.
                                if (!temp.Equals("") && !temp.Contains("#"))
                                {

                                    temp = temp.Replace(" ", "");
                                    temp = temp.Replace("\t", "");
                                    parameters = temp.Split(',');
                                    iple.parameters = parameters;
                                    // oldEnexNo 0xffff marks a row with no record in the loaded
                                    // save, so createMatchTable builds its flags from
                                    // parameters[12] with bit 0x4000 set.
                                    iple.oldEnexNo= 0xffff;
                                    iple.modifiedFlag = 0;
                                    iplFiles[iplFiles.Count - 1].iplItem.Add(iple);

                                    tempCounter++;
                                }
                                
                            }

                        }
                        break;
                    }
                }
                reader.Close();
                // The count is added once after reading, so noOfIPLEntries includes the rows of
                // the added file.
                noOfIPLEntries += tempCounter;
                
            }
            

        }


        //Tooltips
        private void btNewIPL_MouseHover(object sender, EventArgs e)
        {
            // Saves the current hint before replacing it; btNewIPL_MouseLeave restores it. The
            // other hover and leave pairs below work the same way.
            pastText = richTextBox1.Lines;
            richTextBox1.Text = "If you want to add a new blank IPL, press this button.\nNew ENEX entries can be added to it later.";
            richTextBox1.AppendText("\n\nNote: New file should be created only in 'data' folder or any of its subfolders!");
        }

        private void btNewIPL_MouseLeave(object sender, EventArgs e)
        {
            richTextBox1.Lines = pastText;
        }

        private void btExIPL_MouseHover(object sender, EventArgs e)
        {
            pastText = richTextBox1.Lines;
            richTextBox1.Text = "If you want to add an existing IPL use this button. This causes the IPL to be entered to gta.dat and all ENEX conatined in it are added automatically.";
            richTextBox1.AppendText("\nFurther you can add/delete/edit ENEXs in it later\n\n");
            richTextBox1.AppendText("Note: This file should be present in 'data' folder or any of its subfolders!");
        }

        private void btExIPL_MouseLeave(object sender, EventArgs e)
        {
            richTextBox1.Lines = pastText;
        }

        private void btRemove_MouseHover(object sender, EventArgs e)
        {
            pastText = richTextBox1.Lines;
            richTextBox1.Text = "Use this button to remove IPL files from gta.dat. All ENEX in it are also removed automatically";
            richTextBox1.AppendText("\nThe files are not physically removed, they are just removed from gta.dat");
            richTextBox1.AppendText("\n\nUsage:Select files to be removed on the left list and press this button");
            
        }

        private void btRemove_MouseLeave(object sender, EventArgs e)
        {
            richTextBox1.Lines = pastText;
        }

        private void btRestore_MouseHover(object sender, EventArgs e)
        {
            pastText = richTextBox1.Lines;
            richTextBox1.Text = "Use this button to restore IPL files that are removed earlier. All ENEX in it are also restored automatically";
            richTextBox1.AppendText("\n\nUsage:Select files to be restored on the left list and press this button");
        }

        private void btRestore_MouseLeave(object sender, EventArgs e)
        {
            richTextBox1.Lines = pastText;
        }

        private void btAddEnex_MouseHover(object sender, EventArgs e)
        {
            pastText = richTextBox1.Lines;
            richTextBox1.Text = "To add new ENEX entries into selected IPL.";
            richTextBox1.AppendText("\nThis will popup a new dialog where you can add new ENEX entries.");
        }

        private void btAddEnex_MouseLeave(object sender, EventArgs e)
        {
            richTextBox1.Lines = pastText;
        }

        private void btEditEnex_MouseHover(object sender, EventArgs e)
        {
            pastText = richTextBox1.Lines;
            richTextBox1.Text = "Use this button to edit selected ENEX entry.\nThis will pop-up a new dialog where you can edit the ENEX";
            richTextBox1.AppendText("\n\nUsasge: Select an ENEX entry below and press this button to edit it!");
        }

        private void btEditEnex_MouseLeave(object sender, EventArgs e)
        {
            richTextBox1.Lines = pastText;
        }

        private void btDelEnex_MouseHover(object sender, EventArgs e)
        {
            pastText = richTextBox1.Lines;
            richTextBox1.Text = "Use this button to delete selected ENEX entry.";
            richTextBox1.AppendText("\n\nWARNING : Deleted entries cannot be restored, they are deleted permenantly!");
            richTextBox1.AppendText("\n\nUsasge: Select an ENEX entry below and press this button to delete it!");
        }

        private void btDelEnex_MouseLeave(object sender, EventArgs e)
        {
            richTextBox1.Lines = pastText;
        }

        private void btUpdate_MouseHover(object sender, EventArgs e)
        {
            pastText = richTextBox1.Lines;
            richTextBox1.Text = "When you have finished editing, press this button to update the savefile. The original savefile is left as is. A new file will be created to a location specified by you";
        }

        private void btUpdate_MouseLeave(object sender, EventArgs e)
        {
            richTextBox1.Lines = pastText;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Flips visibility instead of reading Checked, so the box and the hint panel stay in
            // step only while every change comes through this handler.
            richTextBox1.Visible = !richTextBox1.Visible;
        }

    }
}

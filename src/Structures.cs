using System.Collections.ObjectModel;

namespace GTASA_SaveGame_ENEX_Updater
{
    //One record of the save file's ENEX table
    struct saveFileEntry
    {
        public ushort sourceID, flags, destinationID;
    }

    //One ENEX row of an IPL file
    struct iplItemEntry
    {
        public string[] parameters;
        public ushort oldEnexNo, modifiedFlag, flgMask;
    }

    //An IPL file listed in gta.dat; fileStatus is its image index: 0 normal, 1 new, 2 modified
    struct iplFileEntry
    {
        public string fileName;
        public int fileStatus;
        public bool isValid;
        public Collection<iplItemEntry> iplItem;

        public iplFileEntry(string fileName, int fileStatus)
        {
            this.fileName = fileName;
            this.fileStatus = fileStatus;
            this.isValid = true;
            this.iplItem = new Collection<iplItemEntry>();
        }
    }

    //Where a row of the rebuilt ENEX table comes from
    struct enexTableEntry
    {
        public ushort oldEnexNumber;
        public int iplFileNumber, enexEntryNumber;
        public bool isMatched;
    }

    //New indices of the rows that share one name
    struct matchEntry
    {
        public Collection<ushort> id;

        public matchEntry(bool create)
        {
            id = new Collection<ushort>();
        }
    }
}

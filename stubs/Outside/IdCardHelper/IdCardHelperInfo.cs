// Stand-in for IdCardHelper's IdCardHelperInfo (the ID-card reader's wrapper, a device, not
// served). The card comes from the CHECKUP_IDCARD environment variable (see IdCardInput): without
// it InitComm finds no reader and ReadCard reads nothing (false). The face-check variants read the
// same card; the card's photo is left in a file of its own (HeadImagePath).
using Outside;

namespace IdCardHelper
{
    public class IdCardHelperInfo
    {
        bool open;

        public string Name { get; private set; } = "";
        public string Sex { get; private set; } = "";
        public string Nation { get; private set; } = "";
        /// <summary>The birth date as yyyy-MM-dd.</summary>
        public string Birthday { get; private set; } = "";
        public string Address { get; private set; } = "";
        /// <summary>The ID number.</summary>
        public string CardNo { get; private set; } = "";
        public string HeadImagePath { get; private set; } = "";

        /// <summary>Opens the reader's port; false when no reader is attached.</summary>
        public bool InitComm()
        {
            open = IdCardInput.Present;
            return open;
        }

        /// <summary>Reads the card on the reader into the properties; false when none is read.</summary>
        public bool ReadCard()
        {
            if (!open || !IdCardInput.Present)
            {
                return false;
            }
            Name = IdCardInput.Name;
            Sex = IdCardInput.Sex;
            Nation = IdCardInput.Nation;
            Birthday = IdCardInput.Birth("yyyy-MM-dd");
            Address = IdCardInput.Address;
            CardNo = IdCardInput.IdNumber;
            HeadImagePath = IdCardInput.WriteTempPhoto();
            return true;
        }

        public bool InitCommFace()
        {
            return InitComm();
        }

        public bool ReadCardFace()
        {
            return ReadCard();
        }
    }
}

using System;

namespace CheckUpBF
{
    /// <summary>
    /// An outside result taken in with its summary (TCT reports): Ins_ws_item_valueBF's import.
    /// </summary>
    public class Ins_ws_item_valueandsummsryBF
    {
        /// <summary>Takes the result and summary of the item of the registration with that barcode; msg tells why it could not.</summary>
        public void Insert(string barcode, string value, string doctor, DateTime checkDate, string itemName, string state, string auditDoctor,
            string summary, ref string msg)
        {
            new Ins_ws_item_valueBF().InsertAddStateAndUnit(barcode, value, doctor, checkDate, itemName, state, summary, auditDoctor, "", ref msg);
        }
    }
}

// Stand-in for the DKQ116D ID-card reader's SDK (a device, not served): the Syn_ API of
// SynIdCardReader, the card from the CHECKUP_IDCARD environment variable.
public class DKQ116D : SynIdCardReader
{
}

/*
 * Carries one checked-out client as plain properties named in lower case, unlike the row classes
 * beside it. The list properties start null rather than empty, so readers must check for null
 * before looping unless a caller has set them. list_Bewrite and list_Initial_Bewrite share the
 * Bewrite type.
 */
using System.Collections.Generic;

namespace CheckUpBE
{
    /// <summary>A client checked out from the web main-check service, with all that the main check needs.</summary>
    public class CheckMainInputParameterBE
    {
        public string check_age { get; set; }
        public string check_code { get; set; }
        public string check_main_state { get; set; }
        public int customer_fid { get; set; }
        public string customer_level_name { get; set; }
        public int fid { get; set; }
        public string group_name { get; set; }
        public List<Bewrite> list_Bewrite { get; set; }
        public List<Blood_Sample> list_Blood_Sample { get; set; }
        public List<Diagnose> list_Diagnose { get; set; }
        public List<Bewrite> list_Initial_Bewrite { get; set; }
        public List<Ks_Summary> list_Ks_Summary { get; set; }
        public List<KsState> list_KsState { get; set; }
        public List<Physical_Image> list_Physical_Image { get; set; }
        public List<Xm> list_Xm { get; set; }
        public string name { get; set; }
        public string sex { get; set; }
    }
}

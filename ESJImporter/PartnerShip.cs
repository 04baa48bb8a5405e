/*
 * Pairs a file path with an identifier string and stamps the last sync time.
 */
using System;

namespace ESJImporter
{
    public class PartnerShip
    {
        public String str_ESJFile, str_ESJName, str_ONEID;
        public DateTime date_LastSync;

        public PartnerShip()
        {
            str_ESJFile = "";
            str_ESJName = "";
            str_ONEID = "";
        }

        public PartnerShip(String edgefile, String onenoteID)
        {
            str_ESJFile = edgefile;
            // The name is the text after the last backslash minus its final four characters, e.g.
            // C:\notes\day.esj gives day.
            str_ESJName = edgefile.Substring(edgefile.LastIndexOf("\\") + 1); 
            str_ESJName = str_ESJName.Substring(0, str_ESJName.Length - 4) ;
            str_ONEID = onenoteID;
        }

        public void UpdateSync()
        {
            date_LastSync = DateTime.Now;
        }
    }
}

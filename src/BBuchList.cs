/*
 * Turns server resolution records into local BBuch entries and drops any whose decrypted title
 * starts with TOP.
 */
using System;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace PRIRETIA
{
    class BBuchList : BBuch
    {
        public static BBuch[] BeschlussbuchData(PRIRETIA.OBBEMEX_ONLINE_SERVER.BBuch[] BBuchData)
        {
            int i = 0;
            BBuch[] _Ret = new BBuch[BBuchData.Length];
            foreach (PRIRETIA.OBBEMEX_ONLINE_SERVER.BBuch atop in BBuchData)
            {
                if (!Tools.Decrypt(atop.Title).StartsWith("TOP")){
                    _Ret[i] = new BBuch(atop.LFD, atop.DateOfB, atop.Title,atop.Status);
                    i++;
                }
            }
            // Trims the unused slots, so 5 records with 2 TOP titles give an array of 3.
            Array.Resize(ref _Ret, i);
            return _Ret;
        }
    }
}

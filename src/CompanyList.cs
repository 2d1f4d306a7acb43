/*
 * Copies each server company into a new Company built from its name, phone, mobile, mail and
 * Gewerk, keeping the order and count.
 */
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace PRIRETIA
{
    class CompanyList
    {
        public static Company[] Data(PRIRETIA.OBBEMEX_ONLINE_SERVER.Company[] HandwerkerList)
        {
            int i = 0;
            Company[] _Ret = new Company[HandwerkerList.Length];
            foreach (PRIRETIA.OBBEMEX_ONLINE_SERVER.Company comp in HandwerkerList)
            {
                _Ret[i] = new Company(comp.Name, comp.Phone,comp.Mobile,comp.Mail,comp.Gewerk);
                i++;
            }
            return _Ret;
        }
     }
}

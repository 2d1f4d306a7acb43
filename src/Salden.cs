/*
 * Copies each KTOSaldo's KTO, StartValue and Value into an OBBEMEXSaldo, keeping order, and adds
 * the text Tools.KTOBez returns for that KTO from aKonten.
 */
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace PRIRETIA
{
    class Salden : OBBEMEXSaldo
    {
        public static OBBEMEXSaldo[] Data(KTOSaldo[] aSalden, Konten[] aKonten)
        {
            int Index = 0;
            OBBEMEXSaldo[] aSaldo = new OBBEMEXSaldo[aSalden.Length];

            foreach (KTOSaldo Saldo in aSalden)
            {
                aSaldo[Index] = new OBBEMEXSaldo(Saldo.KTO, Tools.KTOBez(Saldo.KTO, aKonten), Saldo.StartValue, Saldo.Value);
                Index++;
            }
            return aSaldo; 
        }
    }
}

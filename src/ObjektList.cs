/*
 * Maps each Objekte entry to an Objekt, one to one and in order. The Objekt constructor decrypts
 * the text fields on the way.
 */
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace PRIRETIA
{
    class ObjektList
    {
        public static Objekt[] Data(Objekte[] Objekte)
        {
            int Index = 0;
            Objekt[] aObjekte = new Objekt[Objekte.Length];

            foreach (Objekte Objekt in Objekte)
            {
                aObjekte[Index] = new Objekt(Objekt.ID, Objekt.Name, Objekt.Street, Objekt.ZIP, Objekt.City);
                Index++;
            }
            return aObjekte;
        }
    }
}

/*
 * Maps an array of server Debitor records one-to-one onto local Debitor objects in the same order.
 */
namespace PRIRETIA
{
    class DebitorList
    {
        public static Debitor[] Data(OBBEMEX_ONLINE_SERVER.Debitor[] DebitorList)
        {
            int i = 0;
            Debitor[] results = new Debitor[DebitorList.Length];

            foreach (OBBEMEX_ONLINE_SERVER.Debitor p in DebitorList)
            {
                // Only the balance is transformed, through Tools.Format, before it is stored; the
                // other fields are copied across as they are.
                results[i] = new Debitor(p.aOBJ,
                                        p.aKTN, 
                                        p.aUNR,
                                        p.aName,
                                        p.aDateOfLastReminder,
                                        Tools.Format(p.aSaldo)
                                        );

                i = i + 1;
            }
            return results;
        }
    }
}

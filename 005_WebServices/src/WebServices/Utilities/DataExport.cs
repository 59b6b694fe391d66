/*
 * Writes two text files of C# statements built from database records: first lots.txt, with one
 * TestLot line per record in the lot index, then inventories.txt, with one TestInventory line per
 * record in the inventory index. The lot pass must run first, because it fills lotDMAIndices. The
 * inventory pass uses that map to turn each related lot's record index into the position number
 * the lot got in lots.txt. The output folder is created if it does not exist.
 */
using System.Linq;
using WebServices.Models.Mapping;

namespace WebServices.Services
{
    internal class DataExport
    {
        /// <summary>
        /// Exports test lots and inventory data to text files.
        /// </summary>
        /// <param name="pws"></param>
        /// <param name="folderPath"></param>
        public static void ExportData(Belrelor.ManagedPWS pws, string folderPath)
        {
            ushort dbapl = pws.dbapl;

            string lotOutPath = System.IO.Path.Combine(folderPath, "lots.txt");
            if (!System.IO.Directory.Exists(folderPath))
                System.IO.Directory.CreateDirectory(folderPath);
            // Maps each lot's record index to its 1-based position in lots.txt, so the third lot
            // read gets 3.
            var lotDMAIndices = new System.Collections.Generic.Dictionary<ulong, int>();

            using (var sw = new System.IO.StreamWriter(lotOutPath))
            {
                var lotIX1 = Belrelor.ManagedGlobalDatabases.LotIx1(dbapl);
                var info = new byte[40];

                int count = 1;
                short ixAction = 1;
                while (true)
                {
                    // Steps through the index with the same action value and the same reused
                    // 40-byte info buffer on every call; a returned index of 0 ends the loop.
                    ulong index = WebServices.Native.Record.IndexStep(dbapl, lotIX1.Native, info, ixAction);
                    if (index == 0)
                    {
                        break;
                    }
                    using (var lotMMD = Belrelor.RefMMD.GetMMD(dbapl, index))
                    {
                        string number = LOTMapping.Fields.GetNumber(lotMMD);
                        lotDMAIndices[index] = count;
                        // For a lot numbered A1 at position 2, this writes lots[2] = new
                        // TestLot("A1"); with the number inserted as is.
                        sw.WriteLine($"         lots[{count}] = new TestLot(\"{number}\");");
                        count++;
                    }
                }
                sw.Flush();
            }

            string invOutPath = System.IO.Path.Combine(folderPath, "inventories.txt");
            var invDMAIndices = new System.Collections.Generic.Dictionary<ulong, int>();

            using (var sw = new System.IO.StreamWriter(invOutPath))
            {
                var inventoryIx1 = Belrelor.ManagedGlobalDatabases.InvIx1(dbapl);
                var info = new byte[40];

                int count = 1;
                short ixAction = 1;
                while (true)
                {
                    ulong index = WebServices.Native.Record.IndexStep(dbapl, inventoryIx1.Native, info, ixAction);
                    if (index == 0)
                    {
                        break;
                    }
                    using (var invMMD = Belrelor.RefMMD.GetMMD(dbapl, index))
                    {
                        string invNumber = INVENTORYMapping.Fields.GetNumber(invMMD);
                        string specie = INVENTORYMapping.Fields.GetSpecie(invMMD);
                        string variety = INVENTORYMapping.Fields.GetVariety(invMMD);
                        string category = INVENTORYMapping.Fields.GetCategory(invMMD);
                        string location = INVENTORYMapping.Fields.GetLocation(invMMD);
                        // Each related lot must have been written in the lot pass, or the
                        // dictionary lookup throws KeyNotFoundException. The Select is lazy, so
                        // the lookup happens at string.Join below.
                        var relatedLots = INVENTORYMapping.Relations.GetLot(invMMD).Select(r => lotDMAIndices[r]);

                        // Save DMA for the exported test inventories
                        invDMAIndices[index] = count;

                        // Related lots appear as their lots.txt positions, so lots at positions 1
                        // and 3 give new List<ulong> { 1, 3 }.
                        string testData = $"inventoryItems[{count}] = new TestInventory(\"{invNumber}\", \"{specie}\", \"{variety}\", \"{category}\", \"{location}\", new List<ulong> {{ {string.Join(", ", relatedLots)} }});";
                        sw.WriteLine(testData);
                        count++;
                    }
                }
                sw.Flush();
            }
        }
    }
}

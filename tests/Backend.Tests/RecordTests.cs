using System.Collections.Generic;
using Belrelor;
using WebServices.Models;
using WebServices.Models.Mapping;
using WebServices.Native;
using Xunit;
using Record = WebServices.Native.Record;

namespace Backend.Tests
{
    // Records through the bridge (RefMMD) and the data layer (Record, the mappings) into the host's engine
    // (the stand-in of stubs/engine, database 1 seeded from its pilotdb.txt).
    public class RecordTests
    {
        const ushort Db = 1;

        [Fact]
        public void NameWrittenThroughRefMMDIsFoundByItsKeyAndReadBackThroughItsMapping()
        {
            ulong dma;
            using (var mmd = RefMMD.MakeMMD(Db, ManagedGlobalDatabases.NameFile(Db)))
            {
                mmd.PutField(NAMEMapping.Fields.IdNumber, 0, "T100");
                mmd.PutField(NAMEMapping.Fields.Name, 1, "Tester Farms");
                mmd.PutField(NAMEMapping.Fields.Name, 2, "Testers");
                mmd.PutField(NAMEMapping.Fields.City, 0, "Fargo");
                mmd.PutFixedFieldU16(NAMEMapping.Fields.Flag, 3);
                dma = mmd.SaveMMD(Db);
            }

            Assert.NotEqual(0UL, dma);
            Assert.Equal(dma, Record.IndexExact(Db, ManagedGlobalDatabases.NameIx1(Db).Native, "T100"));
            Assert.Equal(0UL, Record.IndexExact(Db, ManagedGlobalDatabases.NameIx1(Db).Native, "T101"));

            var name = new NAME();
            using (var mmd = RefMMD.GetMMD(Db, dma))
                NAMEMapping.Retrieve(mmd, name, true, null, null);
            Assert.Equal("T100", name.IdNumber);
            Assert.Equal(new[] { "Tester Farms", "Testers" }, name.Name);
            Assert.Equal("Fargo", name.City);
            Assert.Equal(3, name.Flag);
        }

        [Fact]
        public void RelationAddedToARecordReadsBackOnceWritten()
        {
            ulong nameDMA = Record.IndexExact(Db, ManagedGlobalDatabases.NameIx1(Db).Native, "C101");
            ulong arDMA = Record.IndexExact(Db, ManagedGlobalDatabases.ArIx1(Db).Native, "baker");
            Assert.NotEqual(0UL, nameDMA);

            int shipTos;    // other tests may have given baker a ship-to already
            using (var ar = RefMMD.GetMMD(Db, arDMA))
            {
                shipTos = ar.RelationCount(ARMapping.Relations.ShipTo);
                ar.AddRelation(ARMapping.Relations.ShipTo, nameDMA);
                Assert.Equal(arDMA, ar.SaveMMD(Db));
            }

            using (var ar = RefMMD.GetMMD(Db, arDMA))
            {
                Assert.Equal(shipTos + 1, ar.RelationCount(ARMapping.Relations.ShipTo));
                Assert.Equal(nameDMA, ar.GetRelation(ARMapping.Relations.ShipTo));
            }
        }
    }
}

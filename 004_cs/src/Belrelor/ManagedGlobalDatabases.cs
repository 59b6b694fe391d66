/*
 * Exposes a native, process-wide structure of per-database tables to managed callers. A static
 * pointer to that structure is fetched once, when the type is first used, and each table accessor
 * reads one of its fields at call time. Each ...File method returns an integer element of a table.
 * The ...Def and ...IxN methods wrap a table element in a new ManagedMMD. Every accessor indexes
 * its table with the single int it is given, and nothing here checks that int against a table
 * length. LockFile pairs a native lock call with a disposable Unlocker, and the two SetTjix4
 * overloads are the only members that assign into the structure.
 */
using System;

namespace Belrelor
{
    /// <summary>
    /// Every member is static and works through G, so callers use the class without an instance.
    /// The only state is that one pointer, which all accessors share.
    /// </summary>
    public class ManagedGlobalDatabases
    {
        /// <summary>
        /// Set only by the static constructor, so every accessor and both SetTjix4 overloads
        /// dereference the same structure. Fields are read through the pointer on each call rather
        /// than cached in managed fields, so a value read always reflects the native memory at that
        /// moment.
        /// </summary>
        static unsafe global_struct* G;

        /// <summary>
        /// The runtime runs this once, before the first access to any static member, so G is
        /// assigned before any accessor dereferences it. If SDE_get_global throws, the runtime
        /// wraps the exception in a TypeInitializationException, and later uses of the class fail
        /// the same way.
        /// </summary>
        static unsafe ManagedGlobalDatabases()
        {
            G = Module1.SDE_get_global();
        }
        /// <summary>
        /// Calls rcdlok and then returns an Unlocker built from the same dbcur and file, so the
        /// returned object carries the values used for the lock. Wrapping the call in a using block
        /// ties the Unlocker's lifetime to one scope.
        /// </summary>
        public static IDisposable LockFile(int dbcur, int file)
        {
            // A file of zero is rejected before rcdlok is called, so no lock attempt is made for
            // it. Negative and all other non-zero values pass through unchanged.
            if (file == 0)
            {
                throw new ArgumentNullException("mmd");
            }

            // dbcur is narrowed to ushort, which keeps only its low 16 bits in the default
            // unchecked context. The second argument is file * 8 + 1016, computed in int and then
            // widened to ulong. For file 3 that is 3 * 8 + 1016 = 1040, and for file 1 it is 1024.
            // A negative file gives a negative int, which the ulong conversion turns into a very
            // large value.
            Module1.rcdlok((ushort)dbcur, (ulong)(file * 8 + 1016));
            // Here file is narrowed to ushort, while the offset above used the full int. The
            // Unlocker and the rcdlok call therefore carry the same file number only when file
            // lies in 0..65535.
            return new Unlocker(dbcur, (ushort)file);
        }
        /// <summary>
        /// Reads the apfile pointer from G and returns the element at dbcur as an int. The index is
        /// not range-checked here, so dbcur must already be a valid slot of that native table.
        /// Every other ...File method below follows this same precondition.
        /// </summary>
        public static unsafe int ApFile(int dbcur)
        {
            // The field is read again on every call. If native code repoints apfile, the next call
            // follows the new table.
            var apfileptr = G->apfile;
            // Pointer indexing reads the element dbcur places past the start, so dbcur 0 reads the
            // first element and dbcur 2 the third. A negative dbcur reads memory before the table.
            var pdef = apfileptr[dbcur];
            return pdef;
        }
        /// <summary>
        /// Wraps the apdef element for db in a ManagedMMD. A new wrapper is constructed on every
        /// call and nothing is cached, so two calls with the same db give separate wrappers over
        /// the same element.
        /// </summary>
        public static unsafe ManagedMMD ApDef(int db)
        {
            var apdefptr = G->apdef;
            var pdef = apdefptr[db];
            // The element is handed straight to the ManagedMMD constructor, with no null test at
            // this point.
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Same lookup as ApDef but through apix1. ApIx1 and ApIx2 are the ap family's only index
        /// accessors here.
        /// </summary>
        public static unsafe ManagedMMD ApIx1(int db)
        {
            var apix1ptr = G->apix1;
            var pdef = apix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads apix2 with the same unchecked indexing as ApIx1.
        /// </summary>
        public static unsafe ManagedMMD ApIx2(int db)
        {
            var apix2ptr = G->apix2;
            var pdef = apix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Integer lookup in arfile. Every accessor of the ar group names its parameter dbcur
        /// instead of db, but each uses it only as the element index.
        /// </summary>
        public static unsafe int ArFile(int dbcur)
        {
            var arfileptr = G->arfile;
            var pdef = arfileptr[dbcur];
            return pdef;
        }
        /// <summary>
        /// Wraps ardef[dbcur]; the element type is whatever the ardef field holds, passed unchanged
        /// to ManagedMMD.
        /// </summary>
        public static unsafe ManagedMMD ArDef(int dbcur)
        {
            var ardefptr = G->ardef;
            var pdef = ardefptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// First of four ar index tables, arix1 through arix4. Each is read by its own method of
        /// the same shape, so adding an index means adding both the field and a matching method.
        /// </summary>
        public static unsafe ManagedMMD ArIx1(int dbcur)
        {
            var arix1ptr = G->arix1;
            var pdef = arix1ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ArIx2(int dbcur)
        {
            var arix2ptr = G->arix2;
            var pdef = arix2ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ArIx3(int dbcur)
        {
            var arix3ptr = G->arix3;
            var pdef = arix3ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Last ar index accessor; there is no fifth ar table read here.
        /// </summary>
        public static unsafe ManagedMMD ArIx4(int dbcur)
        {
            var arix4ptr = G->arix4;
            var pdef = arix4ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns bookfile[dbcur]. The book group mixes parameter names: dbcur for BookFile and
        /// BookDef, db for the four BookIx methods. The difference has no effect on behavior.
        /// </summary>
        public static unsafe int BookFile(int dbcur)
        {
            var bookfileptr = G->bookfile;
            var pdef = bookfileptr[dbcur];
            return pdef;
        }
        /// <summary>
        /// Wraps bookdef at the given slot; like ApDef, it returns a fresh wrapper on each call.
        /// </summary>
        public static unsafe ManagedMMD BookDef(int dbcur)
        {
            var bookdefptr = G->bookdef;
            var pdef = bookdefptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Book index tables run from bookix1 to bookix4, each read with the caller's index
        /// unchanged.
        /// </summary>
        public static unsafe ManagedMMD BookIx1(int db)
        {
            var bookix1ptr = G->bookix1;
            var pdef = bookix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD BookIx2(int db)
        {
            var bookix2ptr = G->bookix2;
            var pdef = bookix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD BookIx3(int db)
        {
            var bookix3ptr = G->bookix3;
            var pdef = bookix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads bookix4, the last book index table accessed here.
        /// </summary>
        public static unsafe ManagedMMD BookIx4(int db)
        {
            var bookix4ptr = G->bookix4;
            var pdef = bookix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// The budget group has a single index table, so BudgetIx1 is its only index accessor
        /// beside BudgetFile and BudgetDef.
        /// </summary>
        public static unsafe int BudgetFile(int db)
        {
            var budgetfileptr = G->budgetfile;
            var pdef = budgetfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD BudgetDef(int db)
        {
            var budgetdefptr = G->budgetdef;
            var pdef = budgetdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Wraps budgetix1[db]. Calling it with the same db as BudgetDef reads the same slot number
        /// of a different table.
        /// </summary>
        public static unsafe ManagedMMD BudgetIx1(int db)
        {
            var budgetix1ptr = G->budgetix1;
            var pdef = budgetix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns cdfile[db]. The cd group pairs this with CdDef and two index accessors, CdIx1
        /// and CdIx2.
        /// </summary>
        public static unsafe int CdFile(int db)
        {
            var cdfileptr = G->cdfile;
            var pdef = cdfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD CdDef(int db)
        {
            var cddefptr = G->cddef;
            var pdef = cddefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads cdix1; CdIx2 below is identical apart from the field it reads.
        /// </summary>
        public static unsafe ManagedMMD CdIx1(int db)
        {
            var cdix1ptr = G->cdix1;
            var pdef = cdix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD CdIx2(int db)
        {
            var cdix2ptr = G->cdix2;
            var pdef = cdix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Integer element of crfile for db. The cr group has one index table, read by CrIx1.
        /// </summary>
        public static unsafe int CrFile(int db)
        {
            var crfileptr = G->crfile;
            var pdef = crfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD CrDef(int db)
        {
            var crdefptr = G->crdef;
            var pdef = crdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Wraps crix1[db] in a new ManagedMMD.
        /// </summary>
        public static unsafe ManagedMMD CrIx1(int db)
        {
            var crix1ptr = G->crix1;
            var pdef = crix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns cropfile[db]. The crop group has four index accessors, CropIx1 through CropIx4.
        /// </summary>
        public static unsafe int CropFile(int db)
        {
            var cropfileptr = G->cropfile;
            var pdef = cropfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD CropDef(int db)
        {
            var cropdefptr = G->cropdef;
            var pdef = cropdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Each CropIxN reads its own cropixN field, so CropIx1(5) and CropIx2(5) read slot 5 of
        /// two different tables.
        /// </summary>
        public static unsafe ManagedMMD CropIx1(int db)
        {
            var cropix1ptr = G->cropix1;
            var pdef = cropix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD CropIx2(int db)
        {
            var cropix2ptr = G->cropix2;
            var pdef = cropix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD CropIx3(int db)
        {
            var cropix3ptr = G->cropix3;
            var pdef = cropix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD CropIx4(int db)
        {
            var cropix4ptr = G->cropix4;
            var pdef = cropix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads the Dbix1 field, whose name starts with a capital D. The Db group has only these
        /// two index accessors and no File or Def pair here.
        /// </summary>
        public static unsafe ManagedMMD DbIx1(int db)
        {
            var Dbix1ptr = G->Dbix1;
            var pdef = Dbix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads Dbix2 with the same unchecked index as DbIx1.
        /// </summary>
        public static unsafe ManagedMMD DbIx2(int db)
        {
            var Dbix2ptr = G->Dbix2;
            var pdef = Dbix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns empfile[db]. The emp group exposes four index tables, empix1 to empix4.
        /// </summary>
        public static unsafe int EmpFile(int db)
        {
            var empfileptr = G->empfile;
            var pdef = empfileptr[db];
            return pdef;
        }
        /// <summary>
        /// Wraps empdef[db]; a db outside the table reads an arbitrary pointer-sized value, which
        /// is then wrapped.
        /// </summary>
        public static unsafe ManagedMMD EmpDef(int db)
        {
            var empdefptr = G->empdef;
            var pdef = empdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD EmpIx1(int db)
        {
            var empix1ptr = G->empix1;
            var pdef = empix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD EmpIx2(int db)
        {
            var empix2ptr = G->empix2;
            var pdef = empix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD EmpIx3(int db)
        {
            var empix3ptr = G->empix3;
            var pdef = empix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Last emp index accessor, reading empix4.
        /// </summary>
        public static unsafe ManagedMMD EmpIx4(int db)
        {
            var empix4ptr = G->empix4;
            var pdef = empix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Integer lookup in eefile. The ee group has two index accessors.
        /// </summary>
        public static unsafe int EeFile(int db)
        {
            var eefileptr = G->eefile;
            var pdef = eefileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD EeDef(int db)
        {
            var eedefptr = G->eedef;
            var pdef = eedefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Wraps eeix1[db]; EeIx2 follows the same path through eeix2.
        /// </summary>
        public static unsafe ManagedMMD EeIx1(int db)
        {
            var eeix1ptr = G->eeix1;
            var pdef = eeix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD EeIx2(int db)
        {
            var eeix2ptr = G->eeix2;
            var pdef = eeix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns exchfile[db]. Exch has one index table, read by ExchIx1.
        /// </summary>
        public static unsafe int ExchFile(int db)
        {
            var exchfileptr = G->exchfile;
            var pdef = exchfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD ExchDef(int db)
        {
            var exchdefptr = G->exchdef;
            var pdef = exchdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Wraps exchix1[db] in a new ManagedMMD.
        /// </summary>
        public static unsafe ManagedMMD ExchIx1(int db)
        {
            var exchix1ptr = G->exchix1;
            var pdef = exchix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns fcontfile[db]. The fcont group carries two index tables.
        /// </summary>
        public static unsafe int FcontFile(int db)
        {
            var fcontfileptr = G->fcontfile;
            var pdef = fcontfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD FcontDef(int db)
        {
            var fcontdefptr = G->fcontdef;
            var pdef = fcontdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads fcontix1; FcontIx2 differs only in the field it reads.
        /// </summary>
        public static unsafe ManagedMMD FcontIx1(int db)
        {
            var fcontix1ptr = G->fcontix1;
            var pdef = fcontix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD FcontIx2(int db)
        {
            var fcontix2ptr = G->fcontix2;
            var pdef = fcontix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Integer element of fffile for db, paired with FfDef and the single FfIx1.
        /// </summary>
        public static unsafe int FfFile(int db)
        {
            var fffileptr = G->fffile;
            var pdef = fffileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD FfDef(int db)
        {
            var ffdefptr = G->ffdef;
            var pdef = ffdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Wraps ffix1[db].
        /// </summary>
        public static unsafe ManagedMMD FfIx1(int db)
        {
            var ffix1ptr = G->ffix1;
            var pdef = ffix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns glfile[db]. The gl group has two index accessors, GlIx1 and GlIx2.
        /// </summary>
        public static unsafe int GlFile(int db)
        {
            var glfileptr = G->glfile;
            var pdef = glfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD GlDef(int db)
        {
            var gldefptr = G->gldef;
            var pdef = gldefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD GlIx1(int db)
        {
            var glix1ptr = G->glix1;
            var pdef = glix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD GlIx2(int db)
        {
            var glix2ptr = G->glix2;
            var pdef = glix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns gjfile[db]. The gj group has four index accessors, gjix1 to gjix4.
        /// </summary>
        public static unsafe int GjFile(int db)
        {
            var gjfileptr = G->gjfile;
            var pdef = gjfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD GjDef(int db)
        {
            var gjdefptr = G->gjdef;
            var pdef = gjdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD GjIx1(int db)
        {
            var gjix1ptr = G->gjix1;
            var pdef = gjix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD GjIx2(int db)
        {
            var gjix2ptr = G->gjix2;
            var pdef = gjix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads gjix3. As with every accessor here, the field pointer is taken from G on each
        /// call.
        /// </summary>
        public static unsafe ManagedMMD GjIx3(int db)
        {
            var gjix3ptr = G->gjix3;
            var pdef = gjix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD GjIx4(int db)
        {
            var gjix4ptr = G->gjix4;
            var pdef = gjix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns imagefile[dbcur]. All six image accessors take a parameter named dbcur.
        /// </summary>
        public static unsafe int ImageFile(int dbcur)
        {
            var imagefileptr = G->imagefile;
            var pdef = imagefileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD ImageDef(int dbcur)
        {
            var imagedefptr = G->imagedef;
            var pdef = imagedefptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Image index tables run from imageix1 to imageix4, each wrapped in a fresh ManagedMMD.
        /// </summary>
        public static unsafe ManagedMMD ImageIx1(int dbcur)
        {
            var imageix1ptr = G->imageix1;
            var pdef = imageix1ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ImageIx2(int dbcur)
        {
            var imageix2ptr = G->imageix2;
            var pdef = imageix2ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ImageIx3(int dbcur)
        {
            var imageix3ptr = G->imageix3;
            var pdef = imageix3ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ImageIx4(int dbcur)
        {
            var imageix4ptr = G->imageix4;
            var pdef = imageix4ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns invfile[db]. The inv group has the most index tables of any group here, nine,
        /// read by InvIx1 through InvIx9.
        /// </summary>
        public static unsafe int InvFile(int db)
        {
            var invfileptr = G->invfile;
            var pdef = invfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD InvDef(int db)
        {
            var invdefptr = G->invdef;
            var pdef = invdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// InvIx1 and InventoryIx1 both read invix1, so a change to that table is seen through both
        /// methods.
        /// </summary>
        public static unsafe ManagedMMD InvIx1(int db)
        {
            var invix1ptr = G->invix1;
            var pdef = invix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvIx2(int db)
        {
            var invix2ptr = G->invix2;
            var pdef = invix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvIx3(int db)
        {
            var invix3ptr = G->invix3;
            var pdef = invix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvIx4(int db)
        {
            var invix4ptr = G->invix4;
            var pdef = invix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvIx5(int db)
        {
            var invix5ptr = G->invix5;
            var pdef = invix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvIx6(int db)
        {
            var invix6ptr = G->invix6;
            var pdef = invix6ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvIx7(int db)
        {
            var invix7ptr = G->invix7;
            var pdef = invix7ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvIx8(int db)
        {
            var invix8ptr = G->invix8;
            var pdef = invix8ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads invix9, the highest inv index table. InventoryIx9 reads the same field.
        /// </summary>
        public static unsafe ManagedMMD InvIx9(int db)
        {
            var invix9ptr = G->invix9;
            var pdef = invix9ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads the same invix1 table as InvIx1 with the same index. InventoryIx1(n) and InvIx1(n)
        /// therefore wrap the same element; only the method and parameter names differ.
        /// </summary>
        public static unsafe ManagedMMD InventoryIx1(int dbcur)
        {
            var InvIx1ptr = G->invix1;
            var pdef = InvIx1ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Duplicate path to invix9, matching InvIx9 element for element; for example, both read
        /// slot 4 when given 4.
        /// </summary>
        public static unsafe ManagedMMD InventoryIx9(int dbcur)
        {
            var InvIx9ptr = G->invix9;
            var pdef = InvIx9ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns invauxfile[db]. The invaux group has five index accessors, invauxix1 to
        /// invauxix5.
        /// </summary>
        public static unsafe int InvauxFile(int db)
        {
            var invauxfileptr = G->invauxfile;
            var pdef = invauxfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD InvauxDef(int db)
        {
            var invauxdefptr = G->invauxdef;
            var pdef = invauxdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Wraps invauxix1[db]; InvauxIx2 through InvauxIx5 repeat this with their own fields.
        /// </summary>
        public static unsafe ManagedMMD InvauxIx1(int db)
        {
            var invauxix1ptr = G->invauxix1;
            var pdef = invauxix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvauxIx2(int db)
        {
            var invauxix2ptr = G->invauxix2;
            var pdef = invauxix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvauxIx3(int db)
        {
            var invauxix3ptr = G->invauxix3;
            var pdef = invauxix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvauxIx4(int db)
        {
            var invauxix4ptr = G->invauxix4;
            var pdef = invauxix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD InvauxIx5(int db)
        {
            var invauxix5ptr = G->invauxix5;
            var pdef = invauxix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns jobfile[db]. The job group has three index tables.
        /// </summary>
        public static unsafe int JobFile(int db)
        {
            var jobfileptr = G->jobfile;
            var pdef = jobfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD JobDef(int db)
        {
            var jobdefptr = G->jobdef;
            var pdef = jobdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Wraps jobix1[db]; JobIx2 and JobIx3 read jobix2 and jobix3 the same way.
        /// </summary>
        public static unsafe ManagedMMD JobIx1(int db)
        {
            var jobix1ptr = G->jobix1;
            var pdef = jobix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD JobIx2(int db)
        {
            var jobix2ptr = G->jobix2;
            var pdef = jobix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD JobIx3(int db)
        {
            var jobix3ptr = G->jobix3;
            var pdef = jobix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads the labelfile field. The locals use a shorter lab prefix, but the fields read
        /// carry the full label prefix.
        /// </summary>
        public static unsafe int LabelFile(int db)
        {
            var labfileptr = G->labelfile;
            var pdef = labfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD LabelDef(int db)
        {
            var labdefptr = G->labeldef;
            var pdef = labdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// The label group has six index accessors, labelix1 to labelix6, each read without a range
        /// check on db.
        /// </summary>
        public static unsafe ManagedMMD LabelIx1(int db)
        {
            var labix1ptr = G->labelix1;
            var pdef = labix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LabelIx2(int db)
        {
            var labix2ptr = G->labelix2;
            var pdef = labix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LabelIx3(int db)
        {
            var labix3ptr = G->labelix3;
            var pdef = labix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LabelIx4(int db)
        {
            var labix4ptr = G->labelix4;
            var pdef = labix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LabelIx5(int db)
        {
            var labix5ptr = G->labelix5;
            var pdef = labix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LabelIx6(int db)
        {
            var labix6ptr = G->labelix6;
            var pdef = labix6ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns landfile[db]. The land group has three index accessors.
        /// </summary>
        public static unsafe int LandFile(int db)
        {
            var landfileptr = G->landfile;
            var pdef = landfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD LandDef(int db)
        {
            var landdefptr = G->landdef;
            var pdef = landdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LandIx1(int db)
        {
            var landix1ptr = G->landix1;
            var pdef = landix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LandIx2(int db)
        {
            var landix2ptr = G->landix2;
            var pdef = landix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LandIx3(int db)
        {
            var landix3ptr = G->landix3;
            var pdef = landix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns loctaxfile[db]. Loctax has one index table, read by LoctaxIx1.
        /// </summary>
        public static unsafe int LoctaxFile(int db)
        {
            var loctaxfileptr = G->loctaxfile;
            var pdef = loctaxfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD LoctaxDef(int db)
        {
            var loctaxdefptr = G->loctaxdef;
            var pdef = loctaxdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LoctaxIx1(int db)
        {
            var loctaxix1ptr = G->loctaxix1;
            var pdef = loctaxix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns lotfile[db]. The lot group has five index accessors, lotix1 to lotix5.
        /// </summary>
        public static unsafe int LotFile(int db)
        {
            var lotfileptr = G->lotfile;
            var pdef = lotfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD LotDef(int db)
        {
            var lotdefptr = G->lotdef;
            var pdef = lotdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Wraps lotix1[db] in a new ManagedMMD.
        /// </summary>
        public static unsafe ManagedMMD LotIx1(int db)
        {
            var lotix1ptr = G->lotix1;
            var pdef = lotix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LotIx2(int db)
        {
            var lotix2ptr = G->lotix2;
            var pdef = lotix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LotIx3(int db)
        {
            var lotix3ptr = G->lotix3;
            var pdef = lotix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LotIx4(int db)
        {
            var lotix4ptr = G->lotix4;
            var pdef = lotix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD LotIx5(int db)
        {
            var lotix5ptr = G->lotix5;
            var pdef = lotix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// The methods are named Memorize, but the fields read are memfile, memdef and memix1. The
        /// group has one index table.
        /// </summary>
        public static unsafe int MemorizeFile(int db)
        {
            var memfileptr = G->memfile;
            var pdef = memfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD MemorizeDef(int db)
        {
            var memdefptr = G->memdef;
            var pdef = memdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD MemorizeIx1(int db)
        {
            var memix1ptr = G->memix1;
            var pdef = memix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// The methods are named Morph, but the fields read are morfile, mordef and morix1 to
        /// morix3.
        /// </summary>
        public static unsafe int MorphFile(int db)
        {
            var morfileptr = G->morfile;
            var pdef = morfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD MorphDef(int db)
        {
            var mordefptr = G->mordef;
            var pdef = mordefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD MorphIx1(int db)
        {
            var morix1ptr = G->morix1;
            var pdef = morix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD MorphIx2(int db)
        {
            var morix2ptr = G->morix2;
            var pdef = morix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD MorphIx3(int db)
        {
            var morix3ptr = G->morix3;
            var pdef = morix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns namefile[dbcur]. All six name accessors take dbcur, and the group has four index
        /// tables.
        /// </summary>
        public static unsafe int NameFile(int dbcur)
        {
            var namefileptr = G->namefile;
            var pdef = namefileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD NameDef(int dbcur)
        {
            var namedefptr = G->namedef;
            var pdef = namedefptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD NameIx1(int dbcur)
        {
            var nameix1ptr = G->nameix1;
            var pdef = nameix1ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD NameIx2(int dbcur)
        {
            var nameix2ptr = G->nameix2;
            var pdef = nameix2ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD NameIx3(int dbcur)
        {
            var nameix3ptr = G->nameix3;
            var pdef = nameix3ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD NameIx4(int dbcur)
        {
            var nameix4ptr = G->nameix4;
            var pdef = nameix4ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// PalletFile takes dbcur, while PalletDef and the three PalletIx methods take db; all of
        /// them index their table the same way.
        /// </summary>
        public static unsafe int PalletFile(int dbcur)
        {
            var palletfileptr = G->palletfile;
            var pdef = palletfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD PalletDef(int db)
        {
            var palletdefptr = G->palletdef;
            var pdef = palletdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PalletIx1(int db)
        {
            var palletix1ptr = G->palletix1;
            var pdef = palletix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PalletIx2(int db)
        {
            var palletix2ptr = G->palletix2;
            var pdef = palletix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PalletIx3(int db)
        {
            var palletix3ptr = G->palletix3;
            var pdef = palletix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns pcontfile[dbcur]. The pcont group has five index accessors.
        /// </summary>
        public static unsafe int PcontFile(int dbcur)
        {
            var pcontfileptr = G->pcontfile;
            var pdef = pcontfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD PcontDef(int db)
        {
            var pcontdefptr = G->pcontdef;
            var pdef = pcontdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PcontIx1(int db)
        {
            var pcontix1ptr = G->pcontix1;
            var pdef = pcontix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PcontIx2(int db)
        {
            var pcontix2ptr = G->pcontix2;
            var pdef = pcontix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PcontIx3(int db)
        {
            var pcontix3ptr = G->pcontix3;
            var pdef = pcontix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PcontIx4(int db)
        {
            var pcontix4ptr = G->pcontix4;
            var pdef = pcontix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PcontIx5(int db)
        {
            var pcontix5ptr = G->pcontix5;
            var pdef = pcontix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns pifile[dbcur]. The pi group has six index accessors, piix1 to piix6.
        /// </summary>
        public static unsafe int PiFile(int dbcur)
        {
            var pifileptr = G->pifile;
            var pdef = pifileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD PiDef(int db)
        {
            var pidefptr = G->pidef;
            var pdef = pidefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PiIx1(int db)
        {
            var piix1ptr = G->piix1;
            var pdef = piix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PiIx2(int db)
        {
            var piix2ptr = G->piix2;
            var pdef = piix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PiIx3(int db)
        {
            var piix3ptr = G->piix3;
            var pdef = piix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PiIx4(int db)
        {
            var piix4ptr = G->piix4;
            var pdef = piix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PiIx5(int db)
        {
            var piix5ptr = G->piix5;
            var pdef = piix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PiIx6(int db)
        {
            var piix6ptr = G->piix6;
            var pdef = piix6ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns pjfile[dbcur]. Pj has a single index table, read by PjIx1.
        /// </summary>
        public static unsafe int PjFile(int dbcur)
        {
            var pjfileptr = G->pjfile;
            var pdef = pjfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD PjDef(int db)
        {
            var pjdefptr = G->pjdef;
            var pdef = pjdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PjIx1(int db)
        {
            var pjix1ptr = G->pjix1;
            var pdef = pjix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns pofile[dbcur]. The po group has six index accessors, poix1 to poix6.
        /// </summary>
        public static unsafe int PoFile(int dbcur)
        {
            var pofileptr = G->pofile;
            var pdef = pofileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD PoDef(int db)
        {
            var podefptr = G->podef;
            var pdef = podefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PoIx1(int db)
        {
            var poix1ptr = G->poix1;
            var pdef = poix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PoIx2(int db)
        {
            var poix2ptr = G->poix2;
            var pdef = poix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PoIx3(int db)
        {
            var poix3ptr = G->poix3;
            var pdef = poix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PoIx4(int db)
        {
            var poix4ptr = G->poix4;
            var pdef = poix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PoIx5(int db)
        {
            var poix5ptr = G->poix5;
            var pdef = poix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD PoIx6(int db)
        {
            var poix6ptr = G->poix6;
            var pdef = poix6ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns procfile[dbcur]. Like inv, the proc group has nine index tables, procix1 to
        /// procix9.
        /// </summary>
        public static unsafe int ProcFile(int dbcur)
        {
            var procfileptr = G->procfile;
            var pdef = procfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD ProcDef(int db)
        {
            var procdefptr = G->procdef;
            var pdef = procdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ProcIx1(int db)
        {
            var procix1ptr = G->procix1;
            var pdef = procix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ProcIx2(int db)
        {
            var procix2ptr = G->procix2;
            var pdef = procix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ProcIx3(int db)
        {
            var procix3ptr = G->procix3;
            var pdef = procix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ProcIx4(int db)
        {
            var procix4ptr = G->procix4;
            var pdef = procix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ProcIx5(int db)
        {
            var procix5ptr = G->procix5;
            var pdef = procix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ProcIx6(int db)
        {
            var procix6ptr = G->procix6;
            var pdef = procix6ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ProcIx7(int db)
        {
            var procix7ptr = G->procix7;
            var pdef = procix7ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ProcIx8(int db)
        {
            var procix8ptr = G->procix8;
            var pdef = procix8ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads procix9, the last proc index table.
        /// </summary>
        public static unsafe ManagedMMD ProcIx9(int db)
        {
            var procix9ptr = G->procix9;
            var pdef = procix9ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns scontfile[dbcur]. The scont group has five index accessors.
        /// </summary>
        public static unsafe int ScontFile(int dbcur)
        {
            var scontfileptr = G->scontfile;
            var pdef = scontfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD ScontDef(int db)
        {
            var scontdefptr = G->scontdef;
            var pdef = scontdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ScontIx1(int db)
        {
            var scontix1ptr = G->scontix1;
            var pdef = scontix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ScontIx2(int db)
        {
            var scontix2ptr = G->scontix2;
            var pdef = scontix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ScontIx3(int db)
        {
            var scontix3ptr = G->scontix3;
            var pdef = scontix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ScontIx4(int db)
        {
            var scontix4ptr = G->scontix4;
            var pdef = scontix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ScontIx5(int db)
        {
            var scontix5ptr = G->scontix5;
            var pdef = scontix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// The methods are named Shipment, but the fields read are shipfile, shipdef, shipix1 and
        /// shipix2.
        /// </summary>
        public static unsafe int ShipmentFile(int db)
        {
            var shipfileptr = G->shipfile;
            var pdef = shipfileptr[db];
            return pdef;
        }
        public static unsafe ManagedMMD ShipmentDef(int db)
        {
            var shipdefptr = G->shipdef;
            var pdef = shipdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ShipmentIx1(int db)
        {
            var shipix1ptr = G->shipix1;
            var pdef = shipix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD ShipmentIx2(int db)
        {
            var shipix2ptr = G->shipix2;
            var pdef = shipix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns sifile[dbcur]. The si group has five index accessors plus the SalesInvoiceIx1
        /// alias.
        /// </summary>
        public static unsafe int SiFile(int dbcur)
        {
            var sifileptr = G->sifile;
            var pdef = sifileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD SiDef(int db)
        {
            var sidefptr = G->sidef;
            var pdef = sidefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SiIx1(int db)
        {
            var siix1ptr = G->siix1;
            var pdef = siix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SiIx2(int db)
        {
            var siix2ptr = G->siix2;
            var pdef = siix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SiIx3(int db)
        {
            var siix3ptr = G->siix3;
            var pdef = siix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SiIx4(int db)
        {
            var siix4ptr = G->siix4;
            var pdef = siix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SiIx5(int db)
        {
            var siix5ptr = G->siix5;
            var pdef = siix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads siix1 exactly as SiIx1 does, so SalesInvoiceIx1(n) and SiIx1(n) wrap the same
        /// element.
        /// </summary>
        public static unsafe ManagedMMD SalesInvoiceIx1(int db)
        {
            var siix1ptr = G->siix1;
            var pdef = siix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns sofile[dbcur]. The so group has seven index accessors, soix1 to soix7, plus the
        /// SalesOrderIx1 alias.
        /// </summary>
        public static unsafe int SoFile(int dbcur)
        {
            var sofileptr = G->sofile;
            var pdef = sofileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD SoDef(int db)
        {
            var sodefptr = G->sodef;
            var pdef = sodefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SoIx1(int db)
        {
            var soix1ptr = G->soix1;
            var pdef = soix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SoIx2(int db)
        {
            var soix2ptr = G->soix2;
            var pdef = soix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SoIx3(int db)
        {
            var soix3ptr = G->soix3;
            var pdef = soix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SoIx4(int db)
        {
            var soix4ptr = G->soix4;
            var pdef = soix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SoIx5(int db)
        {
            var soix5ptr = G->soix5;
            var pdef = soix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SoIx6(int db)
        {
            var soix6ptr = G->soix6;
            var pdef = soix6ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SoIx7(int db)
        {
            var soix7ptr = G->soix7;
            var pdef = soix7ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Same field and same index as SoIx1. The two methods return wrappers over one element,
        /// and only the parameter name differs.
        /// </summary>
        public static unsafe ManagedMMD SalesOrderIx1(int dbcur)
        {
            var soix1ptr = G->soix1;
            var pdef = soix1ptr[dbcur];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns stackfile[dbcur]. The stack group has four index tables.
        /// </summary>
        public static unsafe int StackFile(int dbcur)
        {
            var stackfileptr = G->stackfile;
            var pdef = stackfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD StackDef(int db)
        {
            var stackdefptr = G->stackdef;
            var pdef = stackdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD StackIx1(int db)
        {
            var stackix1ptr = G->stackix1;
            var pdef = stackix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD StackIx2(int db)
        {
            var stackix2ptr = G->stackix2;
            var pdef = stackix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD StackIx3(int db)
        {
            var stackix3ptr = G->stackix3;
            var pdef = stackix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD StackIx4(int db)
        {
            var stackix4ptr = G->stackix4;
            var pdef = stackix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns sttaxfile[dbcur]. Sttax has one index table, read by SttaxIx1.
        /// </summary>
        public static unsafe int SttaxFile(int dbcur)
        {
            var sttaxfileptr = G->sttaxfile;
            var pdef = sttaxfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD SttaxDef(int db)
        {
            var sttaxdefptr = G->sttaxdef;
            var pdef = sttaxdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD SttaxIx1(int db)
        {
            var sttaxix1ptr = G->sttaxix1;
            var pdef = sttaxix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns tjfile[dbcur]. The tj group has eleven index tables, the most here, and tjix4 is
        /// the only one that this class also writes.
        /// </summary>
        public static unsafe int TjFile(int dbcur)
        {
            var tjfileptr = G->tjfile;
            var pdef = tjfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD TjDef(int db)
        {
            var tjdefptr = G->tjdef;
            var pdef = tjdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TjIx1(int db)
        {
            var tjix1ptr = G->tjix1;
            var pdef = tjix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TjIx2(int db)
        {
            var tjix2ptr = G->tjix2;
            var pdef = tjix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TjIx3(int db)
        {
            var tjix3ptr = G->tjix3;
            var pdef = tjix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Spelled Tjix4 rather than TjIx4. It reads the tjix4 field that both SetTjix4 overloads
        /// assign, so after SetTjix4(2, p), Tjix4(2) wraps p while Tjix4(1) is unchanged.
        /// </summary>
        public static unsafe ManagedMMD Tjix4(int db)
        {
            var tjix4ptr = G->tjix4;
            var pdef = tjix4ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TjIx5(int db)
        {
            var tjix5ptr = G->tjix5;
            var pdef = tjix5ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TjIx6(int db)
        {
            var tjix6ptr = G->tjix6;
            var pdef = tjix6ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TjIx7(int db)
        {
            var tjix7ptr = G->tjix7;
            var pdef = tjix7ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TjIx8(int db)
        {
            var tjix8ptr = G->tjix8;
            var pdef = tjix8ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TjIx9(int db)
        {
            var tjix9ptr = G->tjix9;
            var pdef = tjix9ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads tjix10. TjIx10 and TjIx11 are the only two-digit index accessors in this class.
        /// </summary>
        public static unsafe ManagedMMD TjIx10(int db)
        {
            var tjix10ptr = G->tjix10;
            var pdef = tjix10ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads tjix11, the last tj index table.
        /// </summary>
        public static unsafe ManagedMMD TjIx11(int db)
        {
            var tjix11ptr = G->tjix11;
            var pdef = tjix11ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Stores a raw pointer into slot index of the native tjix4 table. The write lands in the
        /// structure that G points to, so later Tjix4 reads of that index see the stored value.
        /// index must lie within the table, because the assignment is unchecked.
        /// </summary>
        public static unsafe void SetTjix4(int index, IntPtr value)
        {
            // Converting IntPtr to void* keeps the address as is; IntPtr.Zero becomes a null
            // pointer, which is stored like any other value.
            var p = value.ToPointer();
            // Overwrites the previous pointer in that slot; the old value is not returned or kept
            // anywhere here.
            G->tjix4[index] = (MMD_struct*)p;
        }

        /// <summary>
        /// Overload taking a wrapper. It stores the pointer held in value.Native, so a ManagedMMD
        /// obtained from any Def or IxN accessor can be copied into a tjix4 slot.
        /// </summary>
        public static unsafe void SetTjix4(int index, ManagedMMD value)
        {
            // Native is cast to IntPtr and then back to a raw pointer. value.Native is read before
            // the store, so an exception while reading it leaves the slot unchanged.
            void* p = ((IntPtr)value.Native).ToPointer();
            // Same store as the IntPtr overload; the two differ only in how the address is
            // obtained.
            G->tjix4[index] = (MMD_struct*)p;
        }
        /// <summary>
        /// Returns ttfile[dbcur]. Tt has one index table, read by TtIx1.
        /// </summary>
        public static unsafe int TtFile(int dbcur)
        {
            var ttfileptr = G->ttfile;
            var pdef = ttfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD TtDef(int db)
        {
            var ttdefptr = G->ttdef;
            var pdef = ttdefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD TtIx1(int db)
        {
            var ttix1ptr = G->ttix1;
            var pdef = ttix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Returns weedfile[dbcur]. The weed group has three index accessors, weedix1 to weedix3.
        /// </summary>
        public static unsafe int WeedFile(int dbcur)
        {
            var weedfileptr = G->weedfile;
            var pdef = weedfileptr[dbcur];
            return pdef;
        }
        public static unsafe ManagedMMD WeedDef(int db)
        {
            var weeddefptr = G->weeddef;
            var pdef = weeddefptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD WeedIx1(int db)
        {
            var weedix1ptr = G->weedix1;
            var pdef = weedix1ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        public static unsafe ManagedMMD WeedIx2(int db)
        {
            var weedix2ptr = G->weedix2;
            var pdef = weedix2ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
        /// <summary>
        /// Reads weedix3, the last accessor in the class. It follows the same unchecked,
        /// read-at-call-time lookup as every other Def and IxN method.
        /// </summary>
        public static unsafe ManagedMMD WeedIx3(int db)
        {
            var weedix3ptr = G->weedix3;
            var pdef = weedix3ptr[db];
            var rv = new ManagedMMD(pdef);
            return rv;
        }
    }
}

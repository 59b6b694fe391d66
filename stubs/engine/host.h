/* The host's structures as the bridge reads them: mirrors 004_cs/src/Native/HostStructures.cs (change both together). */
#ifndef HOST_H
#define HOST_H
#include <stdint.h>

struct MMD_struct;

/* MMD_struct.mod: the buffer's MOD, as 005's WebServices.Native.MOD declares it (RefMMD/ManagedMMD.GetDMA read dma). */
typedef struct MOD {
    struct MMD_struct *mmd;
    uint64_t siz;
    uint64_t dma;
} MOD;

typedef struct MMD_struct {
    void *handle;
    struct MMD_struct *twin, *next;
    MOD *mod;
    unsigned char *buf;
    void *rcd;
    uint32_t flag;
    uint16_t dbID;
    uint32_t age;
    void *owning_pws;
    int64_t lock;
    int16_t in_use;
} MMD_struct;

/* screen_c (PWS): 40000 bytes, read by the bridge at these offsets (pointers in 32-bit slots) */
#define PWS_SIZE 40000
#define PWS_SCREENNAME 0
#define PWS_PARENT 96
#define PWS_DBAPL 2586
#define PWS_SOS 13840
#define PWS_SEDSO 13896
#define PWS_CONTROL 35924
#define PWS_CONTROL3 35936
#define PWS_CONTROL11 35968
#define PWS_SCREENMMD 36032
#define PWS_SCREENRCD 36036
#define PWS_CONTROL14 37688
#define PWS_WEBPOPUPMSGID 37704

typedef struct global_struct {
    int control;
    void *hwnd;
    char sid[40];
    int *apfile;
    int *arfile;
    int *bookfile;
    int *budgetfile;
    int *cdfile;
    int *crfile;
    int *cropfile;
    int *eefile;
    int *empfile;
    int *exchfile;
    int *fcontfile;
    int *fffile;
    int *gjfile;
    int *glfile;
    int *imagefile;
    int *invauxfile;
    int *invfile;
    int *jobfile;
    int *labelfile;
    int *landfile;
    int *loctaxfile;
    int *lotfile;
    int *memfile;
    int *morfile;
    int *namefile;
    int *palletfile;
    int *pcontfile;
    int *pifile;
    int *pjfile;
    int *pofile;
    int *procfile;
    int *scontfile;
    int *shipfile;
    int *sifile;
    int *sofile;
    int *stackfile;
    int *sttaxfile;
    int *tjfile;
    int *ttfile;
    int *weedfile;
    MMD_struct **apdef;
    MMD_struct **apix1;
    MMD_struct **apix2;
    MMD_struct **ardef;
    MMD_struct **arix1;
    MMD_struct **arix2;
    MMD_struct **arix3;
    MMD_struct **arix4;
    MMD_struct **bookdef;
    MMD_struct **bookix1;
    MMD_struct **bookix2;
    MMD_struct **bookix3;
    MMD_struct **bookix4;
    MMD_struct **budgetdef;
    MMD_struct **budgetix1;
    MMD_struct **cddef;
    MMD_struct **cdix1;
    MMD_struct **cdix2;
    MMD_struct **crdef;
    MMD_struct **crix1;
    MMD_struct **cropdef;
    MMD_struct **cropix1;
    MMD_struct **cropix2;
    MMD_struct **cropix3;
    MMD_struct **cropix4;
    MMD_struct **Dbix1;
    MMD_struct **Dbix2;
    MMD_struct **eedef;
    MMD_struct **eeix1;
    MMD_struct **eeix2;
    MMD_struct **empdef;
    MMD_struct **empix1;
    MMD_struct **empix2;
    MMD_struct **empix3;
    MMD_struct **empix4;
    MMD_struct **exchdef;
    MMD_struct **exchix1;
    MMD_struct **fcontdef;
    MMD_struct **fcontix1;
    MMD_struct **fcontix2;
    MMD_struct **ffdef;
    MMD_struct **ffix1;
    MMD_struct **gjdef;
    MMD_struct **gjix1;
    MMD_struct **gjix2;
    MMD_struct **gjix3;
    MMD_struct **gjix4;
    MMD_struct **gldef;
    MMD_struct **glix1;
    MMD_struct **glix2;
    MMD_struct **imagedef;
    MMD_struct **imageix1;
    MMD_struct **imageix2;
    MMD_struct **imageix3;
    MMD_struct **imageix4;
    MMD_struct **invauxdef;
    MMD_struct **invauxix1;
    MMD_struct **invauxix2;
    MMD_struct **invauxix3;
    MMD_struct **invauxix4;
    MMD_struct **invauxix5;
    MMD_struct **invdef;
    MMD_struct **invix1;
    MMD_struct **invix2;
    MMD_struct **invix3;
    MMD_struct **invix4;
    MMD_struct **invix5;
    MMD_struct **invix6;
    MMD_struct **invix7;
    MMD_struct **invix8;
    MMD_struct **invix9;
    MMD_struct **jobdef;
    MMD_struct **jobix1;
    MMD_struct **jobix2;
    MMD_struct **jobix3;
    MMD_struct **labeldef;
    MMD_struct **labelix1;
    MMD_struct **labelix2;
    MMD_struct **labelix3;
    MMD_struct **labelix4;
    MMD_struct **labelix5;
    MMD_struct **labelix6;
    MMD_struct **landdef;
    MMD_struct **landix1;
    MMD_struct **landix2;
    MMD_struct **landix3;
    MMD_struct **loctaxdef;
    MMD_struct **loctaxix1;
    MMD_struct **lotdef;
    MMD_struct **lotix1;
    MMD_struct **lotix2;
    MMD_struct **lotix3;
    MMD_struct **lotix4;
    MMD_struct **lotix5;
    MMD_struct **memdef;
    MMD_struct **memix1;
    MMD_struct **mordef;
    MMD_struct **morix1;
    MMD_struct **morix2;
    MMD_struct **morix3;
    MMD_struct **namedef;
    MMD_struct **nameix1;
    MMD_struct **nameix2;
    MMD_struct **nameix3;
    MMD_struct **nameix4;
    MMD_struct **palletdef;
    MMD_struct **palletix1;
    MMD_struct **palletix2;
    MMD_struct **palletix3;
    MMD_struct **pcontdef;
    MMD_struct **pcontix1;
    MMD_struct **pcontix2;
    MMD_struct **pcontix3;
    MMD_struct **pcontix4;
    MMD_struct **pcontix5;
    MMD_struct **pidef;
    MMD_struct **piix1;
    MMD_struct **piix2;
    MMD_struct **piix3;
    MMD_struct **piix4;
    MMD_struct **piix5;
    MMD_struct **piix6;
    MMD_struct **pjdef;
    MMD_struct **pjix1;
    MMD_struct **podef;
    MMD_struct **poix1;
    MMD_struct **poix2;
    MMD_struct **poix3;
    MMD_struct **poix4;
    MMD_struct **poix5;
    MMD_struct **poix6;
    MMD_struct **procdef;
    MMD_struct **procix1;
    MMD_struct **procix2;
    MMD_struct **procix3;
    MMD_struct **procix4;
    MMD_struct **procix5;
    MMD_struct **procix6;
    MMD_struct **procix7;
    MMD_struct **procix8;
    MMD_struct **procix9;
    MMD_struct **scontdef;
    MMD_struct **scontix1;
    MMD_struct **scontix2;
    MMD_struct **scontix3;
    MMD_struct **scontix4;
    MMD_struct **scontix5;
    MMD_struct **shipdef;
    MMD_struct **shipix1;
    MMD_struct **shipix2;
    MMD_struct **sidef;
    MMD_struct **siix1;
    MMD_struct **siix2;
    MMD_struct **siix3;
    MMD_struct **siix4;
    MMD_struct **siix5;
    MMD_struct **sodef;
    MMD_struct **soix1;
    MMD_struct **soix2;
    MMD_struct **soix3;
    MMD_struct **soix4;
    MMD_struct **soix5;
    MMD_struct **soix6;
    MMD_struct **soix7;
    MMD_struct **stackdef;
    MMD_struct **stackix1;
    MMD_struct **stackix2;
    MMD_struct **stackix3;
    MMD_struct **stackix4;
    MMD_struct **sttaxdef;
    MMD_struct **sttaxix1;
    MMD_struct **tjdef;
    MMD_struct **tjix1;
    MMD_struct **tjix10;
    MMD_struct **tjix11;
    MMD_struct **tjix2;
    MMD_struct **tjix3;
    MMD_struct **tjix4;
    MMD_struct **tjix5;
    MMD_struct **tjix6;
    MMD_struct **tjix7;
    MMD_struct **tjix8;
    MMD_struct **tjix9;
    MMD_struct **ttdef;
    MMD_struct **ttix1;
    MMD_struct **weeddef;
    MMD_struct **weedix1;
    MMD_struct **weedix2;
    MMD_struct **weedix3;
} global_struct;

#endif

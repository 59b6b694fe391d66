
/*
 * Lists twelve variable-field indices, 1 to 12, for weed records. Unlike the other index classes,
 * it defines no fixed fields and no links.
 */
namespace Belrelor.Records.FieldIndices
{
    public class WeedFields
    {
        public class Fields
        {
            public static int Name => 1;
            public static int Botanical => 2;
            public static int Aka => 3;
            public static int PrintsAs => 4;
            public static int StateRules => 5;
            public static int State => 6;
            public static int RestrictedIfOver => 7;
            public static int UgsIfOver => 8;
            public static int ProhibitedIfOver => 9;
            public static int StatePrintsAs => 10;
            public static int StateComments => 11;
            public static int FlagString => 12;
        }
    }
}

/*
 * Holds a record whose twelve properties are all lists of strings over private fields, with no
 * logic beyond get and set. Only Name, Botanical and Aka carry IndexAttribute numbers, which are
 * 1, 2 and 3 in declaration order.
 */
using System.Collections.Generic;
using System.Web;

namespace WebServices.Models {
    public class WEED {
        /// <summary>
        /// Every list starts null until assigned, so readers must check for null before enumerating
        /// any of them.
        /// </summary>
        private List<string> name;
        private List<string> botanical;
        private List<string> aka;
        private List<string> printsAs;
        private List<string> stateRules;
        private List<string> state;
        private List<string> restrictedIfOver;
        private List<string> ugsIfOver;
        private List<string> prohibitedIfOver;
        private List<string> statePrintsAs;
        private List<string> stateComments;
        private List<string> flagString;

        [IndexAttribute(1)]
        public List<string> Name {
            get => this.name;
            set => this.name = value;
        }

        [IndexAttribute(2)]
        public List<string> Botanical {
            get => this.botanical;
            set => this.botanical = value;
        }

        [IndexAttribute(3)]
        public List<string> Aka {
            get => this.aka;
            set => this.aka = value;
        }

        /// <summary>
        /// From PrintsAs onward no property carries an IndexAttribute number.
        /// </summary>
        public List<string> PrintsAs {
            get => this.printsAs;
            set => this.printsAs = value;
        }

        public List<string> StateRules {
            get => this.stateRules;
            set => this.stateRules = value;
        }

        public List<string> State {
            get => this.state;
            set => this.state = value;
        }

        /// <summary>
        /// The IfOver lists hold text rather than numbers, so any numeric use needs parsing first.
        /// </summary>
        public List<string> RestrictedIfOver {
            get => this.restrictedIfOver;
            set => this.restrictedIfOver = value;
        }

        public List<string> UgsIfOver {
            get => this.ugsIfOver;
            set => this.ugsIfOver = value;
        }

        public List<string> ProhibitedIfOver {
            get => this.prohibitedIfOver;
            set => this.prohibitedIfOver = value;
        }

        public List<string> StatePrintsAs {
            get => this.statePrintsAs;
            set => this.statePrintsAs = value;
        }

        public List<string> StateComments {
            get => this.stateComments;
            set => this.stateComments = value;
        }

        /// <summary>
        /// FlagString is also a list of strings, not a number or bit set.
        /// </summary>
        public List<string> FlagString {
            get => this.flagString;
            set => this.flagString = value;
        }
    }
}

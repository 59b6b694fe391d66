/*
 * Describes an index as an ordered list of elements, each naming a field and a type, plus the
 * index kind and number. ToString shows the field name.
 */
using System;
using System.Collections.Generic;
using Belrelor;
using Microsoft.OData.Edm;

namespace WebServices.Models.OData
{
    public class IndexDef
    {
        /// <summary>
        /// Initialised to an empty list, so elements can be added straight away without a null
        /// check.
        /// </summary>
        public List<IndexElement> IndexElements { get; set; } = new List<IndexElement>();

        public IndexType Type { get; set; }

        public string FieldName { get; set; }

        public UInt16 IndexNum { get; set; }
        public override string ToString()
        {
            return FieldName;
        }
    }

    public class IndexElement
    {
        public int Field { get; set; }

        public int XType { get; set; }

        public string Sig { get; set; }

        public string Flag { get; set; }

        
        internal EdmPrimitiveTypeKind EdmType { get; set; }        
    }
}

/*
 * Generates a C# source file of field and relation index constants for record types, using
 * CodeDom. Export walks every entity type and keeps only those whose file-entry name appears in
 * recordNames. For each kept type it emits a static <Name>Fields class holding up to three nested
 * static classes: FixedFields with offset and size properties plus typed Get/Set accessors, Fields
 * with elastic-field indices, and Rels with relation indices. Repeated public names within one
 * record get numeric suffixes, and the C# code provider writes out the finished compile unit.
 */
using Belrelor;
using System;
using System.Collections.Generic;
using WebServices.Models;
using WebServices.Models.OData;
using System.IO;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Collections.Immutable;

namespace WebServices.Services
{
    class RecordIndexExport
    {
        /// <summary>
        /// Holds an id at offset -2 with size 2, read through GetFixedFieldU16. This is the same
        /// offset, size and getter shape that Export generates for each fixed field.
        /// </summary>
        private static class Test
        {
            public static int IdIndex => -2;
            public static ushort GetId(IMMD record) => record.GetFixedFieldU16(IdIndex);
            public static int IdSize = 2;
        }


        /// <summary>
        /// Maps file-entry names, compared case-insensitively, to the class-name stem used in the
        /// output. For example, "ar" and "AR" both yield AccountsReceivableFields, and records
        /// missing from this table produce no class.
        /// </summary>
        static Dictionary<string, string> recordNames = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase)
        {
            { "DEALERS", "Dealers" },
            { "DEALERCITY", "DealerCity" },
            { "AR", "AccountsReceivable" },
            { "INVENTORY", "Inventory" },
            { "GJ", "GeneralJournal" },
            { "SI", "SalesInvoice" },
            { "PI", "PurchaseInvoice" },
            { "PO", "PurchaseOrder" },
            { "SO", "SalesOrder" },
            { "Process", "Process" },
            { "LOT", "Lot" },
            { "PEDIGREE", "Pedigree" },
            { "TRIALS", "Trials" },
            { "CONTRACT", "Contract" },
            { "INBRED", "Inbred" },
            { "SALES_CONTRACT", "SalesContract" },
            { "LABEL", "Label" },
            { "WEED", "Weed" },
            { "CROP", "Crop" },
            { "LAND", "Land" },
            { "AP", "AccountsPurchasable" },
            { "APMEMO", "AccountsPurchasableMemo" },
            { "APMULTICONTRACT", "AccountsPurchasableMultiContract" },
            { "ARMEMO", "AccountsReceivableMemo" },
            { "BLEND", "Blend" },
            { "BUDGET", "Budget" },
            { "CD", "CashDisbursement" },
            { "CHECKML", "CheckML" },
            { "CR", "CashReceipt" },
            { "EDI", "EDI" },
            { "EE", "EE" },
            { "EMP", "Employee" },
            { "EXCHANGE", "Exchange" },
            { "Finance", "Finance" },
            { "GL", "GeneralLedger" },
            { "GrowerContract", "GrowContract" },
            { "IC", "IC" },
            { "IMAGE", "Image" },
            { "INVENTORYAUX", "InventoryAux" },
            { "INVLIST", "InventoryList" },
            { "JOB", "Job" },
            { "JOBTASK", "JobTask" },
            { "LOCAL_SALES_TAX", "LocalSalesTax" },
            { "LOTCOST", "LotCost" },
            { "MEMORIZE", "Memorize" },
            { "NAME", "Name" },
            { "PATRICIA", "Patricia" },
            { "PJ", "PJ" },
            { "POS", "POS" },
            { "PREFERENCES", "Preferences" },
            { "RECEIVER", "Receiver" },
            { "REGISTRY", "Registry" },
            { "REPVARS", "RepVars" },
            { "SALESCONTRACT", "SalesContract2" },
            { "SEEDUSAGE", "SeedUsage" },
            { "SEEDUSE", "SeedUse" },
            { "SHIPPER", "Shipper" },
            { "SHIPTABLE", "ShipTable" },
            { "STATE_SALES_TAX", "StateSalesTax" },
            { "SUBTASK", "SubTask" },
            { "TAXTABLE", "TaxTable" },
            { "TIMETICKET", "TimeTicket" },
            { "TJ", "TJ" },
        };

        public static void Export(Dictionary<string, FileEntryEntity> entityTypes, string filePath)
        {
            // Every generated class goes into this one namespace, with the System imports placed
            // at the top of the output.
            CodeNamespace codeNamespace = new CodeNamespace("Belrelor.Records.FieldIndices");
            codeNamespace.Imports.Add(new CodeNamespaceImport("System"));
            codeNamespace.Imports.Add(new CodeNamespaceImport("System.Collections.Generic"));
            codeNamespace.Imports.Add(new CodeNamespaceImport("System.Linq"));

            // Every generated accessor takes its record as a parameter of this IMMD type named
            // "record".
            CodeTypeReference iMMDTypeReference = new CodeTypeReference(typeof(IMMD));

            foreach (var entityType in entityTypes.Values)
            {
                var fileEntry = entityType.FileEntry;
                // GetName returns null for unlisted records, which skips the whole entity type
                // before any class is created.
                var name = GetName(fileEntry);
                if(name == null)
                    continue;

                // The outer class is added to the namespace before it is filled, so a listed
                // record with no public-named properties still yields an empty class.
                var classStruct = new CodeTypeDeclaration(name + "Fields") { Attributes = MemberAttributes.Public | MemberAttributes.Static };
                codeNamespace.Types.Add(classStruct);

                // One name counter per record, shared by the fixed, elastic and relation sections.
                // A first-seen name is stored as 2 and kept as is, and each repeat takes the
                // stored number and bumps it. So three "Amount" properties become Amount, Amount2
                // and Amount3, even when the repeats sit in different sections.
                Dictionary<string, int> fieldNames = new Dictionary<string, int>();

                var fixedStruct = new CodeTypeDeclaration("FixedFields") {  Attributes = MemberAttributes.Public | MemberAttributes.Static };
                var fixedFieldsReference = new CodeTypeReferenceExpression(fixedStruct.Name);
                foreach (var fixedProp in fileEntry.FixedProperties.Values)
                {
                    // Properties without a public name get no members and leave the name counter
                    // untouched.
                    if(string.IsNullOrEmpty(fixedProp.PublicName))
                        continue;

                    var fieldName = fixedProp.PublicName;
                    if(fieldNames.TryGetValue(fieldName, out var count))
                    {
                        fieldNames[fieldName] = count + 1;
                        fieldName = fieldName + count.ToString();
                    }
                    else
                    {
                        fieldNames[fieldName] = 2;
                    }

                    // Offsets and sizes are emitted as raw snippet text, such as "public static
                    // int Qty => 12;". Setting Name lets the accessor code below refer to the
                    // snippet by that name.
                    var offsetField = new CodeSnippetTypeMember($"         public static int {fieldName} => {fixedProp.Offset};") { Name = fieldName }; // Needed for type checking.
                    var offsetSizeField = new CodeSnippetTypeMember($"         public static int {fieldName + "Size"} => {fixedProp.FieldSize};") { Name = fieldName + "Size" };

                    fixedStruct.Members.Add(offsetField);
                    fixedStruct.Members.Add(offsetSizeField);

                    // The masked subtype selects the accessor method. FieldTypeToCodeDomType
                    // applies the same mask, so both decisions see the same value.
                    var subType = fixedProp.FieldType & Format.FMT_DATA;

                    // A null CLR type, as for FMT_BLOB or FMT_IBM4, skips accessors and leaves
                    // only the offset and size snippets plus an "Unsupported type" comment on
                    // FixedFields.
                    var fieldCodeType = FieldTypeToCodeDomType(fixedProp.FieldType);
                    if (fieldCodeType != null)
                    {
                        var getMethodDecl = new CodeMemberMethod() { Name = "Get" + fieldName, Attributes = MemberAttributes.Public | MemberAttributes.Static, ReturnType = fieldCodeType };
                        getMethodDecl.Parameters.Add(new CodeParameterDeclarationExpression(iMMDTypeReference, "record"));

                        var putMethodDecl = new CodeMemberMethod() { Name = "Set" + fieldName, Attributes = MemberAttributes.Public | MemberAttributes.Static};
                        putMethodDecl.Parameters.Add(new CodeParameterDeclarationExpression(iMMDTypeReference, "record"));
                        putMethodDecl.Parameters.Add(new CodeParameterDeclarationExpression(fieldCodeType, "value"));


                        // Strings.
                        if (subType == Format.FMT_CHAR || subType == Format.FMT_TITLE)
                        {
                            // String getters pass both offset and size, producing a body like
                            // GetFixedString(FixedFields.Name, FixedFields.NameSize); the continue
                            // then skips the numeric mapping below.
                            var getCall = new CodeMethodInvokeExpression(new CodeArgumentReferenceExpression("record"), "GetFixedString", new CodePropertyReferenceExpression(fixedFieldsReference, offsetField.Name), new CodePropertyReferenceExpression(fixedFieldsReference, offsetSizeField.Name));
                            getMethodDecl.Statements.Add(new CodeMethodReturnStatement(getCall));

                            fixedStruct.Members.Add(getMethodDecl);
                            fixedStruct.Members.Add(putMethodDecl);
                            continue;// Done!
                        }

                        string getMethod;
                        string putMethod;
                        // Numeric subtypes map to an accessor pair by width, and the decimal,
                        // percent, fraction and IBM variants share the pair of the plain type of
                        // the same size. A type that FieldTypeToCodeDomType maps but this switch
                        // omits, such as FMT_USDATE, reaches default and gets no Get or Set
                        // method.
                        switch(subType)
                        {
                            case Format.FMT_UC:
                            case Format.FMT_UDEC:
                                getMethod = "GetFixedFieldU8";
                                putMethod = "PutFixedFieldU8";
                                break;
                            case Format.FMT_US:
                            case Format.FMT_UPERCENT:
                                getMethod = "GetFixedFieldU16";
                                putMethod = "PutFixedFieldU16";
                                break;
                            case Format.FMT_UL:
                            case Format.FMT_UFRAC:
                                getMethod = "GetFixedField32";
                                putMethod = "PutFixedField32";
                                break;
                            case Format.FMT_LL:
                            case Format.FMT_UIBM:
                                getMethod = "GetFixedField64";
                                putMethod = "PutFixedField64";
                                break;
                            case Format.FMT_F64:
                                getMethod = "GetFixedFieldDouble";
                                putMethod = "PutFixedFieldDouble";
                                break;
                            case Format.FMT_F32:
                                getMethod = "GetFixedFieldSingle";
                                putMethod = "PutFixedFieldSingle";
                                break;
                            default:
                                getMethod = null;
                                putMethod = null;
                                break;
                        }

                        // Numeric accessors pass only the offset, because the chosen method fixes
                        // the width. For a FMT_US field named Qty, the getter returns
                        // record.GetFixedFieldU16(FixedFields.Qty).
                        if(getMethod != null)
                        {
                            // return record.GetFixedField(FixedProp);
                            var getCall = new CodeMethodInvokeExpression(new CodeArgumentReferenceExpression("record"), getMethod, new CodePropertyReferenceExpression(fixedFieldsReference, offsetField.Name));

                            getMethodDecl.Statements.Add(new CodeMethodReturnStatement(getCall));

                            // record.PutFixedField(FixedProp, value);
                            var putCall = new CodeMethodInvokeExpression(new CodeArgumentReferenceExpression("record"), putMethod, new CodePropertyReferenceExpression(fixedFieldsReference, offsetField.Name), new CodeArgumentReferenceExpression("value"));
                            putMethodDecl.Statements.Add(new CodeExpressionStatement(putCall));

                            fixedStruct.Members.Add(getMethodDecl);
                            fixedStruct.Members.Add(putMethodDecl);
                        }
                        continue;
                    }
                    else
                    {
                        // Attached to the FixedFields declaration itself, so it appears only when
                        // FixedFields is emitted.
                        fixedStruct.Comments.Add(new CodeCommentStatement("Unsupported type " + subType));
                    }
                }
                // FixedFields is emitted only when some fixed property had a public name, because
                // each such property adds at least its two snippets.
                if(fixedStruct.Members.Count > 0)
                    classStruct.Members.Add(fixedStruct);


                // Elastic fields carry only an index, so the Fields class holds plain int
                // properties like "public static int Notes => 4;".
                if(fileEntry.ElasticProperties.Count > 0)
                {
                    var elasticStruct = new CodeTypeDeclaration("Fields") { Attributes = MemberAttributes.Public | MemberAttributes.Static };
                    foreach (var elasticProp in fileEntry.ElasticProperties.Values)
                    {
                        if (string.IsNullOrEmpty(elasticProp.PublicName))
                            continue;

                        var fieldName = elasticProp.PublicName;
                        if (fieldNames.TryGetValue(fieldName, out var count))
                        {
                            fieldNames[fieldName] = count + 1;
                            fieldName = fieldName + count.ToString();
                        }
                        else
                        {
                            fieldNames[fieldName] = 2;
                        }

                        var field = new CodeSnippetTypeMember($"         public static int {fieldName} => {elasticProp.Index};");
                        elasticStruct.Members.Add(field);
                    }
                    if (elasticStruct.Members.Count > 0)
                        classStruct.Members.Add(elasticStruct);
                }
                // Relations are emitted the same way into Rels, using each relation's index, and
                // Rels is left out when no relation has a public name.
                if(fileEntry.RelationProperties.Count > 0)
                {
                    var relationStruct = new CodeTypeDeclaration("Rels") { Attributes = MemberAttributes.Public | MemberAttributes.Static };
                    foreach (var relationProperty in fileEntry.RelationProperties.Values)
                    {
                        if (string.IsNullOrEmpty(relationProperty.PublicName))
                            continue;

                        var fieldName = relationProperty.PublicName;
                        if (fieldNames.TryGetValue(fieldName, out var count))
                        {
                            fieldNames[fieldName] = count + 1;
                            fieldName = fieldName + count.ToString();
                        }
                        else
                        {
                            fieldNames[fieldName] = 2;
                        }

                        var field = new CodeSnippetTypeMember($"         public static int {fieldName} => {relationProperty.Index};");
                        relationStruct.Members.Add(field);
                    }
                    if (relationStruct.Members.Count > 0)
                        classStruct.Members.Add(relationStruct);
                }
            }

            var ccu = new CodeCompileUnit();
            ccu.Namespaces.Add(codeNamespace);

            // The C# provider renders the compile unit. The StreamWriter opens without append, so
            // an existing file at filePath is overwritten.
            var csharpProvider = new CSharpCodeProvider();

            using (var sw = new StreamWriter(filePath, false))
            using (var tw = new IndentedTextWriter(sw, "   "))
            {
                csharpProvider.GenerateCodeFromCompileUnit(ccu, tw, new CodeGeneratorOptions());
                tw.Flush();
            }
        }

        /// <summary>
        /// Maps the masked field format to the CLR type used for generated accessors. BLOB, IBM4
        /// and unknown formats return null, which Export treats as unsupported. Paired formats
        /// share a type: FMT_UDEC and FMT_UC both map to byte, and FMT_UFRAC and FMT_UL both map to
        /// int.
        /// </summary>
        public static CodeTypeReference FieldTypeToCodeDomType(int fType)
        {
            switch (fType & Format.FMT_DATA)
            {
                case Format.FMT_UC: return new CodeTypeReference(typeof(byte));
                case Format.FMT_US: return new CodeTypeReference(typeof(ushort));
                case Format.FMT_UL: return new CodeTypeReference(typeof(int));
                case Format.FMT_LL: return new CodeTypeReference(typeof(long));
                case Format.FMT_F32: return new CodeTypeReference(typeof(float));
                case Format.FMT_F64: return new CodeTypeReference(typeof(double));
                case Format.FMT_BLOB: return null;
                case Format.FMT_CHAR: return new CodeTypeReference(typeof(string));
                case Format.FMT_IBM4: return null;
                case Format.FMT_USDATE: return new CodeTypeReference(typeof(DateTime));
                case Format.FMT_UDEC: return new CodeTypeReference(typeof(byte));
                case Format.FMT_UPERCENT: return new CodeTypeReference(typeof(ushort));
                case Format.FMT_UFRAC: return new CodeTypeReference(typeof(int));
                case Format.FMT_UIBM: return new CodeTypeReference(typeof(long));
                case Format.FMT_TITLE: return new CodeTypeReference(typeof(string));
                default: return null;
            }
        }

        /// <summary>
        /// Returns the mapped class-name stem, or null when the file-entry name is not in
        /// recordNames.
        /// </summary>
        static string GetName(FileEntry fileEntry)
        {
            if(!recordNames.TryGetValue(fileEntry.Name, out var name))
                return null;

            return name;
        }
    }
}

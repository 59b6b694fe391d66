/*
 * Generates a C# source file holding a partial ODataBuilder class whose code marks entity
 * properties as singular overrides. For each entity it walks the entity's master list in the
 * database. Across the listed records it records the largest subfield count for each elastic field
 * and the largest relation count for each relation. Fields and relations never seen with more than
 * one value get an AddPropertyOverride call inside a per-entity AddOverrides_ method nested in
 * AutoOverrides, and AddAutoOverrides calls each of those methods in turn. Export builds the
 * CodeDom tree and then writes it out through the C# provider.
 */
using Microsoft.CSharp;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pilot.Shared.Models;
using WebServices.Models.OData;
using WebServices.Native;
using static WebServices.Services.CodeDomEx;

namespace WebServices.Services {
    class CollectionOverrideExport {
        /// <summary>
        /// Overwrites filePath rather than appending, and the nested usings dispose the writers in
        /// order so the output is flushed before the file closes.
        /// </summary>
        public static void Export(Dictionary<string, FileEntryEntity> entityTypes, string filePath) {
            CodeCompileUnit cu = CreateCodeCompileUnit(entityTypes);
            CSharpCodeProvider provider = new CSharpCodeProvider();
            using (StreamWriter sw = new StreamWriter(filePath, false)) {
                using (IndentedTextWriter tw = new IndentedTextWriter(sw, "   ")) {
                    // Default CodeGeneratorOptions are used, so brace placement and blank lines
                    // follow the provider's defaults.
                    provider.GenerateCodeFromCompileUnit(cu, tw, new CodeGeneratorOptions());
                    tw.Flush();
                }
            }
        }

        /// <summary>
        /// Every generated type lives in the WebServices namespace, with imports for the types that
        /// the emitted code names by short name.
        /// </summary>
        private static CodeCompileUnit CreateCodeCompileUnit(Dictionary<string, FileEntryEntity> entityTypes) {
            CodeNamespace nsWebServices = new CodeNamespace("WebServices");
            nsWebServices.Imports.Add(new CodeNamespaceImport("System"));
            nsWebServices.Imports.Add(new CodeNamespaceImport("System.Collections.Generic"));
            nsWebServices.Imports.Add(new CodeNamespaceImport("System.Linq"));
            nsWebServices.Imports.Add(new CodeNamespaceImport("Microsoft.OData.Edm"));
            nsWebServices.Imports.Add(new CodeNamespaceImport("Pilot.Shared.Models"));
            nsWebServices.Imports.Add(new CodeNamespaceImport("WebServices.Models.Enums"));
            nsWebServices.Imports.Add(new CodeNamespaceImport("WebServices.Models.OData"));

            // Declared partial so the emitted members join any other ODataBuilder part compiled
            // into the same assembly.
            var classODataBuilder = new CodeTypeDeclaration("ODataBuilder") {
                IsPartial = true,
                Attributes = MemberAttributes.Private,
                TypeAttributes = System.Reflection.TypeAttributes.NotPublic,
            };
            nsWebServices.Types.Add(classODataBuilder);

            // A private nested static holder for the per-entity methods, called from
            // AddAutoOverrides on the outer class.
            var classAutoOverrides = new CodeTypeDeclaration("AutoOverrides") {
                Attributes = MemberAttributes.Private | MemberAttributes.Static,
                TypeAttributes = System.Reflection.TypeAttributes.NestedPrivate,
            };
            classODataBuilder.Members.Add(classAutoOverrides);

            // Starts empty and gains one call statement for each entity that gets a method, so
            // when no entity qualifies it is emitted with an empty body.
            var mthAdd = new CodeMemberMethod {
                Name = "AddAutoOverrides",
                Attributes = MemberAttributes.Public | MemberAttributes.Static,
            };
            classODataBuilder.Members.Add(mthAdd);

            // One database cursor for the current thread serves every master-list and record read
            // in the loop.
            var dbCur = Db.GetThreadDbCur();
            foreach(KeyValuePair<string, FileEntryEntity> kvpEntity in entityTypes) {
                FileEntry fe = kvpEntity.Value.FileEntry;

                // Both arrays are indexed by field Index and sized to the highest Index plus one:
                // indexes 0, 2 and 5 give length 6, and an entity with no fields gets length 0.
                // Each slot holds the largest count seen so far and starts at 0.
                int[] elasticSubfieldCounts = new int[fe.ElasticProperties.Any() ? fe.ElasticProperties.Values.Max(p => p.Index) + 1 : 0];
                int[] relationCounts = new int[fe.RelationProperties.Any() ? fe.RelationProperties.Values.Max(p => p.Index) + 1 : 0];
                // Follows the master list from MasterLinkDMA through each element's forward link
                // until a link of 0 ends it.
                for(ulong dma = fe.MasterLinkDMA; dma != 0; ) {
                    var mle = MasterListElement.GetMLE(dbCur, dma);
                    // An element whose record link is 0 is not counted, but the walk still moves
                    // on to the next element.
                    if(mle.ML_rcdDMA != 0) {
                        using(var mmd = Belrelor.RefMMD.GetMMD(dbCur, dma)) {
                            foreach(ElasticFieldDef efd in fe.ElasticProperties.Values) {
                                // Skip these since we don't include them in our model
                                if(efd.FieldName.StartsWith("VAR_VAR"))
                                    continue;

                                // The ref local writes straight into the array slot. Once a slot
                                // exceeds 1 the field is already known to hold several values, so
                                // later records skip the count read for it.
                                ref int maxCount = ref elasticSubfieldCounts[efd.Index];
                                if(maxCount > 1)
                                    continue;

                                int count = mmd.SubfieldCount(efd.Index);
                                if(count > maxCount)
                                    maxCount = count;
                            }

                            foreach(RelationDef rd in fe.RelationProperties.Values) {
                                ref int maxCount = ref relationCounts[rd.Index];
                                if(maxCount > 1)
                                    continue;

                                int count = mmd.RelationCount(rd.Index);
                                if(count > maxCount)
                                    maxCount = count;
                            }
                        }
                    }

                    dma = mle.ML_fwdDMA;
                }

                // Don't write anything if we found no singular fields
                if(!elasticSubfieldCounts.Any(c => c == 1) && !relationCounts.Any(c => c == 1))
                    continue;

                // The method name is AddOverrides_ plus the entity's Name, so entity names must
                // form valid and distinct C# identifier suffixes.
                var mth = new CodeMemberMethod {
                    Name = "AddOverrides_" + fe.Name,
                    Attributes = MemberAttributes.Public | MemberAttributes.Static,
                };
                mth.Parameters.Add(new CodeParameterDeclarationExpression(typeof(Dictionary<string, TableOverrideInfo>), "overrides"));

                // TableOverrideInfo tableOverride;
                // if(overrides.TryGetValue("PODetail", out tableOverride) == false)
                // {
                //     tableOverride = new TableOverrideInfo(PrimaryModules.AccountsPayable);
                //     overrides["PODetail"] = tableOverride;
                // }
                string tableOverrideName = "tableOverride";
                var tableOverrideRef = new CodeVariableReferenceExpression(tableOverrideName);
                var overridesArg = new CodeArgumentReferenceExpression("overrides");
                mth.Statements.Add(new CodeVariableDeclarationStatement(typeof(TableOverrideInfo), tableOverrideName));
                // The generated method reuses an existing TableOverrideInfo stored under the
                // entity name, or else creates one and stores it.
                var ifElseIfNoOverride = new CodeConditionStatement(
                    new CodeBinaryOperatorExpression(
                        new CodeMethodInvokeExpression(
                            overridesArg,
                            "TryGetValue",
                            new CodePrimitiveExpression(fe.Name),
                            new CodeDirectionExpression(FieldDirection.Out, tableOverrideRef)),
                        CodeBinaryOperatorType.ValueEquality,
                        new CodePrimitiveExpression(false)));

                // The snippet text is emitted verbatim, so every newly created entry names the
                // AccountsPayable module, whatever the entity.
                ifElseIfNoOverride.TrueStatements.Add(new CodeAssignStatement(
                    tableOverrideRef,
                    new CodeObjectCreateExpression(
                        typeof(TableOverrideInfo),
                        new CodeSnippetExpression("Pilot.Shared.Models.PrimaryModules.AccountsPayable"))));
                ifElseIfNoOverride.TrueStatements.Add(new CodeAssignStatement(
                    new CodeIndexerExpression(overridesArg, new CodePrimitiveExpression(fe.Name)),
                    tableOverrideRef));
                mth.Statements.Add(ifElseIfNoOverride);

                // Applies the same filter as the counting pass, so a field qualifies when its
                // count is 0 or 1. With counts 0, 1 and 3 the entity is emitted, and only the
                // first two fields get overrides.
                foreach(ElasticFieldDef efd in fe.ElasticProperties.Values) {
                    // Skip these since we don't include them in our model
                    if(efd.FieldName.StartsWith("VAR_VAR"))
                        continue;

                    int maxCount = elasticSubfieldCounts[efd.Index];
                    if(maxCount > 1)
                        continue;

                    // tableOverride.AddPropertyOverride("PODT_PNDACCTNDX, new ElasticOverride(ElasticCollectionType.None));
                    mth.Statements.Add(new CodeExpressionStatement(
                        tableOverrideRef.Method(
                            "AddPropertyOverride",
                            new CodePrimitiveExpression(efd.PublicName),
                            new CodeObjectCreateExpression(
                                typeof(ElasticOverride),
                                new CodeSnippetExpression(nameof(ElasticCollectionType) + "." + nameof(ElasticCollectionType.Singular))))));
                }

                foreach(RelationDef rd in fe.RelationProperties.Values) {
                    // Relations follow the same rule as elastic fields but have no VAR_VAR
                    // exclusion, and they are keyed by RelationName rather than a public name.
                    if(relationCounts[rd.Index] > 1)
                        continue;

                    // tableOverride.AddPropertyOverride("mhrel_Part2Vendor, new RelationOverride(false));
                    mth.Statements.Add(new CodeExpressionStatement(
                        tableOverrideRef.Method(
                            "AddPropertyOverride",
                            new CodePrimitiveExpression(rd.RelationName),
                            new CodeObjectCreateExpression(typeof(RelationOverride), new CodeSnippetExpression(nameof(RelationCollectionFlag) + "." + nameof(RelationCollectionFlag.Singular))))));
                }

                // AddOverrides_PODetail(overrides)
                classAutoOverrides.Members.Add(mth);
                // The emitted call passes ODataBuilder.overrides, so the generated file compiles
                // only where ODataBuilder has an accessible static member with that name. Calls
                // appear in the dictionary's enumeration order.
                mthAdd.Statements.Add(new CodeExpressionStatement(
                    new CodeMethodInvokeExpression(
                        new CodeTypeReferenceExpression(classAutoOverrides.Name),
                        mth.Name,
                        new CodeFieldReferenceExpression(new CodeTypeReferenceExpression(classODataBuilder.Name), "overrides"))));
            }

            var compileUnit = new CodeCompileUnit {
                Namespaces = { nsWebServices },
            };

            return compileUnit;
        }

        /// <summary>
        /// Looks up the SO entry and creates it with the SalesOrders module only when absent, then
        /// adds two singular elastic overrides. This is the same pattern the generated methods
        /// follow.
        /// </summary>
        void AddSOOverrides() {
            if(overrides.TryGetValue("SO", out TableOverrideInfo tableOverride) == false) {
                tableOverride = new TableOverrideInfo(PrimaryModules.SalesOrders);
                overrides["SO"] = tableOverride;
            }

            tableOverride.AddPropertyOverride("SOME_PROP", new ElasticOverride(ElasticCollectionType.Singular));
            tableOverride.AddPropertyOverride("NEXT_PROP", new ElasticOverride(ElasticCollectionType.Singular));
        }

        /// <summary>
        /// Instance dictionary keyed by table name, read and written in this class only by
        /// AddSOOverrides.
        /// </summary>
        private Dictionary<string, TableOverrideInfo> overrides = new Dictionary<string, TableOverrideInfo>();
    }
}

/*
 * Turns a dictionary of file definitions into generated source: a model class, a mapping class
 * and, for entries with indexes, a controller class, each written as its own C# file, plus one
 * shared C++ header of field constants. Export runs three passes in a fixed order: models, then
 * mappings with the header, then controllers. The generated code depends on names shared across
 * the passes. The mapping Retrieve and Store methods read and write the model's properties by
 * their public names. The controllers call the mapping class and its Fields identifiers. Override
 * settings, looked up by the entry's raw name, drop the same fields and relations from every pass.
 */
using Microsoft.CSharp;
using Newtonsoft.Json.Linq;
using Belrelor;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Windows.Forms;
using WebServices.Models;
using WebServices.Models.ObjectDefinitions;
using WebServices.Models.OData;
using WebServices.Native;

namespace WebServices.Services {
	static class ModelAndServiceGenerator {
		/// <summary>
		/// Parameter names shared by the declared Retrieve and Store signatures and by every
		/// argument reference the Make methods build. The emitted bodies refer to the parameters
		/// only by these strings, so a parameter and its references must use the same constant.
		/// </summary>
		const string recordMMDName = "recordMMD";
		const string itemParameterName = "item";

		/// <summary>
		/// Names of the filter parameters on the generated Retrieve and Store. Each generated
		/// property copy is guarded by includeAll || requiredFields.Contains(...), or
		/// requiredRelations for relations. When includeAll is true the set is never read and may
		/// be null.
		/// </summary>
		const string includeAllName = "includeAll";
		const string requiredFieldsName = "requiredFields";
		const string requiredRelationsName = "requiredRelations";

		/// <summary>
		/// Method references to the static Create factories; the collection accessors emit calls
		/// such as RelationView.Create(recordMMD, index) from these.
		/// </summary>
		static CodeMethodReferenceExpression RelationViewCreate = new CodeMethodReferenceExpression(new CodeTypeReferenceExpression(typeof(RelationView)), "Create");
		static CodeMethodReferenceExpression FieldViewCreate = new CodeMethodReferenceExpression(new CodeTypeReferenceExpression(typeof(FieldView)), "Create");

		/// <summary>
		/// Type references the emitted controller and mapping code calls static members on. They
		/// are built from Type objects rather than name strings, so the generator takes each type's
		/// name from the Type itself.
		/// </summary>
		static CodeTypeReferenceExpression HelpersTRef = new CodeTypeReferenceExpression(typeof(Helpers));
		static CodeTypeReferenceExpression ManagedGlDataTRef = new CodeTypeReferenceExpression(typeof(ManagedGlobalDatabases));
		static CodeTypeReferenceExpression IMMDTRef = new CodeTypeReferenceExpression(typeof(IMMD));
		static CodeTypeReferenceExpression RefMMDTRef = new CodeTypeReferenceExpression(typeof(RefMMD));
		static CodeTypeReferenceExpression ManagedMMDTRef = new CodeTypeReferenceExpression(typeof(ManagedMMD));
		static CodeTypeReferenceExpression ModScrnTRef = new CodeTypeReferenceExpression(typeof(ModScrn));
		static CodeTypeReferenceExpression RecordTRef = new CodeTypeReferenceExpression(typeof(Record));
		static CodeTypeReferenceExpression ResponsesTRef = new CodeTypeReferenceExpression(typeof(Responses));
		static CodeTypeReferenceExpression JObjectTRef = new CodeTypeReferenceExpression(typeof(JObject));
		static CodeTypeReferenceExpression EncodingTRef = new CodeTypeReferenceExpression(typeof(Encoding));
		static CodeTypeReferenceExpression IntPtrTRef = new CodeTypeReferenceExpression(typeof(nint));
		static CodeTypeReferenceExpression MathTRef = new CodeTypeReferenceExpression(typeof(System.Math));
		static CodeTypeReferenceExpression StringTRef = new CodeTypeReferenceExpression(typeof(String));
		static CodeTypeReferenceExpression StringCompTRef = new CodeTypeReferenceExpression(typeof(StringComparison));
		static CodeTypeReferenceExpression ManagedGlobalTRef = new CodeTypeReferenceExpression(typeof(ManagedGlobal));

		/// <summary>
		/// Generates in this order: models, mappings, controllers. Each pass reads the same
		/// dictionary and writes under folderPath, creating its subfolder first. Existing files
		/// with the same names are overwritten, because every writer opens with append set to
		/// false.
		/// </summary>
		public static void Export(Dictionary<string, FileEntryEntity> fileEntries, string folderPath) {
			GenerateModelClasses(fileEntries, folderPath);
			GenerateModelMappingServices(fileEntries, folderPath);
			GenerateWebServices(fileEntries, folderPath);
		}

		/// <summary>
		/// Maps a fixed field's storage type to the CLR type used for its model property and typed
		/// accessors. Only the bits under TypeMask are tested, so each reversed variant gets the
		/// same type as its plain form; for example RevUshort and Ushort both give ushort. Date
		/// becomes DateTime? and both text kinds become string. Any other type yields null.
		/// </summary>
		static Type GetFieldType(FixedFieldDef fixedField) {
			switch (fixedField.FieldType & FieldType.TypeMask) {
				case FieldType.Uchar:
				case FieldType.RevUchar:
					return typeof(byte);
				case FieldType.Ushort:
				case FieldType.RevUshort:
					return typeof(ushort);
				case FieldType.Ulong:
				case FieldType.RevUlong:
					return typeof(uint);
				case FieldType.Ullong:
				case FieldType.RevUllong:
					return typeof(ulong);
				case FieldType.FLoat:
					return typeof(float);
				case FieldType.Double:
					return typeof(double);
				case FieldType.CharArray:
					return typeof(string);
				case FieldType.Date:
					return typeof(DateTime?);
				case FieldType.Text:
					return typeof(string);
				default:
					return null;
			}
		}

		/// <summary>
		/// Writes one model class per entry. Members are added in three groups: fixed fields, then
		/// elastic fields, then relations. Each member is a private backing field, named by
		/// ToFieldName, plus a public property with a plain get and set. The property keeps the
		/// definition's PublicName and gets an Index attribute when IndexDefs has an entry under
		/// the field name.
		/// </summary>
		static void GenerateModelClasses(Dictionary<string, FileEntryEntity> fileEntries, string folderPath) {
			string path;
			CodeNamespace nmspace;
			CodeTypeDeclaration declaration;
			CodeThisReferenceExpression thisRef;
			HashSet<string> claims;
			CodeCompileUnit compileUnit;
			IndentedTextWriter textWriter;
			CSharpCodeProvider provider;

			path = Path.Combine(folderPath, "Models");
			Directory.CreateDirectory(path);

			foreach (var fe in fileEntries.Values) {

				// Spaces are stripped so the entry name can serve as a class and file name. The
				// override lookup below still uses the unstripped name.
				var name = fe.FileEntry.Name.Replace(" ", "");
				var fileName = Path.Combine(path, name + ".cs");

				// When no override exists, info stays null. Every skip test below uses info?., so
				// a missing override means nothing is skipped.
				ODataBuilder.overrides.TryGetValue(fe.FileEntry.Name, out var info);

				nmspace = new CodeNamespace("WebServices.Models");
				nmspace.Imports.Add(new CodeNamespaceImport("System"));
				nmspace.Imports.Add(new CodeNamespaceImport("System.Collections.Generic"));
				nmspace.Imports.Add(new CodeNamespaceImport("System.Linq"));
				nmspace.Imports.Add(new CodeNamespaceImport("Belrelor"));
				declaration = new CodeTypeDeclaration(name);

				nmspace.Types.Add(declaration);

				thisRef = new CodeThisReferenceExpression();

				// Collected before the relation loop so a relation can tell whether its backing
				// field name is already taken by a fixed or elastic member.
				claims = ClaimedFieldNames(fe.FileEntry, info);
				foreach (var f in fe.FileEntry.FixedProperties.Values) {
					// Skip by override
					if (info?.FixedOverrides != null && info.FixedOverrides.TryGetValue(f.FieldName, out var fo) && fo.Skip)
						continue;

					// Only names made of letters, digits and underscores become members. Any other
					// name is dropped silently here, and the mapping pass applies the same test,
					// so model and mapping stay in step.
					if (f.PublicName.All(c => char.IsLetterOrDigit(c) || c == '_')) {
						var fieldName = f.PublicName.ToFieldName();

						var type = GetFieldType(f);
						// A Type for DateTime? would be emitted as the generic Nullable form; the
						// string reference emits DateTime? as written, and it resolves through the
						// System import added above.
						var codeType = type == typeof(DateTime?) ? new CodeTypeReference("DateTime?") : new CodeTypeReference(type);

						var field = new CodeMemberField(codeType, fieldName);
						var prop = new CodeMemberProperty() {
							Name = f.PublicName,
							Type = codeType,
							Attributes = MemberAttributes.Final | MemberAttributes.Public
						};
						var fieldRef = new CodeFieldReferenceExpression(thisRef, fieldName);
						prop.GetStatements.Add(new CodeMethodReturnStatement(fieldRef));
						prop.SetStatements.Add(new CodeAssignStatement(fieldRef, new CodeArgumentReferenceExpression("value")));
						// The attribute argument is the index definition's IndexNum, emitted as a
						// literal, for example [Index(2)] when IndexNum is 2.
						if (fe.FileEntry.IndexDefs.TryGetValue(f.FieldName, out var def)) {
							prop.CustomAttributes.Add(new CodeAttributeDeclaration("Index", new CodeAttributeArgument(new CodePrimitiveExpression(def.IndexNum))));
						}

						declaration.Members.Add(field);
						declaration.Members.Add(prop);
					}
				}

				foreach (var f in fe.FileEntry.ElasticProperties.Values) {
					// Skip by override
					if (info?.ElasticOverrides != null && info.ElasticOverrides.TryGetValue(f.FieldName, out var fo) && fo.Skip)
						continue;

					if (f.PublicName.All(c => char.IsLetterOrDigit(c) || c == '_')) {
						var fieldName = f.PublicName.ToFieldName();

						// Collection and ComplexType elastic fields hold a list of strings; every
						// other elastic kind, MultilineString included, is one string.
						var type = new CodeTypeReference(f.IsCollection == ElasticCollectionType.Collection || f.IsCollection == ElasticCollectionType.ComplexType ? typeof(List<string>) : typeof(string));
						var field = new CodeMemberField(type, fieldName);

						var prop = new CodeMemberProperty() {
							Name = f.PublicName,
							Type = type,
							Attributes = MemberAttributes.Final | MemberAttributes.Public
						};
						var fieldRef = new CodeFieldReferenceExpression(thisRef, fieldName);
						prop.GetStatements.Add(new CodeMethodReturnStatement(fieldRef));
						prop.SetStatements.Add(new CodeAssignStatement(fieldRef, new CodeArgumentReferenceExpression("value")));
						if (fe.FileEntry.IndexDefs.TryGetValue(f.FieldName, out var def)) {
							prop.CustomAttributes.Add(new CodeAttributeDeclaration("Index", new CodeAttributeArgument(new CodePrimitiveExpression(def.IndexNum))));
						}

						declaration.Members.Add(field);
						declaration.Members.Add(prop);
					}
				}

				foreach (var f in fe.FileEntry.RelationProperties.Values) {
					// Skip by override
					if (info?.RelationOverrides != null && info.RelationOverrides.TryGetValue(f.RelationName, out var fo) && fo.Skip)
						continue;

					if (f.PublicName.All(c => char.IsLetterOrDigit(c) || c == '_')) {
						var fieldName = f.PublicName.ToFieldName();
						// The claim set compares without regard to case, so a relation named
						// Customer collides with a fixed field named customer. When that happens,
						// both the field and the property get the suffix Rel, giving _customerRel
						// and CustomerRel.
						bool claimed = claims.Contains(fieldName);

						if (claimed)
							fieldName += "Rel";

						// A relation with IsCollection equal to 0 holds one ulong; any other value
						// holds a list of ulong.
						var type = new CodeTypeReference(f.IsCollection == 0 ? typeof(ulong) : typeof(List<ulong>));
						var field = new CodeMemberField(type, fieldName);

						var prop = new CodeMemberProperty() {
							Name = claimed ? f.PublicName + "Rel" : f.PublicName,
							Type = type,
							Attributes = MemberAttributes.Final | MemberAttributes.Public
						};
						var fieldRef = new CodeFieldReferenceExpression(thisRef, fieldName);
						prop.GetStatements.Add(new CodeMethodReturnStatement(fieldRef));
						prop.SetStatements.Add(new CodeAssignStatement(fieldRef, new CodeArgumentReferenceExpression("value")));
						if (fe.FileEntry.IndexDefs.TryGetValue(f.RelationName, out var def)) {
							prop.CustomAttributes.Add(new CodeAttributeDeclaration("Index", new CodeAttributeArgument(new CodePrimitiveExpression(def.IndexNum))));
						}

						declaration.Members.Add(field);
						declaration.Members.Add(prop);
					}
				}

				compileUnit = new CodeCompileUnit();
				compileUnit.Namespaces.Add(nmspace);
				provider = new CSharpCodeProvider();
				// The writer lives until the end of this loop iteration, so each model file is
				// flushed and closed before the next entry starts. Closing textWriter also closes
				// sw.
				using var sw = new StreamWriter(fileName, false);
				textWriter = new IndentedTextWriter(sw, "   ");
				provider.GenerateCodeFromCompileUnit(compileUnit, textWriter, new CodeGeneratorOptions() { IndentString = "   " });
				textWriter.Close();
			}
		}

		/// <summary>
		/// Builds one mapping class per entry under Models/Mapping. Each class holds two nested
		/// static classes, Fields and Relations, with identifier constants and typed accessors. It
		/// also holds static Retrieve and Store methods, which copy between a record handle and a
		/// model object. All entries also feed one StringBuilder that becomes the C++ header
		/// fields.h.
		/// </summary>
		static void GenerateModelMappingServices(Dictionary<string, FileEntryEntity> fileEntries, string folderPath) {
			string path = Path.Combine(folderPath, "Models", "Mapping");
			Directory.CreateDirectory(path);

			// The header goes beside the model files, not in the Mapping folder.
			string fieldsPath = Path.Combine(folderPath, "Models", "fields.h");

			StringBuilder headerSB = new StringBuilder();
			// The first line of the header holds the generation time, so the file changes on every
			// run even when the definitions do not.
			headerSB.AppendLine($"// Generated Code: {DateTime.Now}");
			headerSB.AppendLine();
			headerSB.AppendLine("#pragma once");
			headerSB.AppendLine();
			// Shared preamble. FixedField pairs a field's offset with its size. The fdput overload
			// unpacks that pair for the per-field setters emitted by MakeFixedFields.
			headerSB.AppendLine("struct FixedField {\r\n\tconst short fieldIndex;\r\n\tconst unsigned short fieldSize;\r\n};");
			headerSB.AppendLine("uchar* fdput(MMD* handle, short field, ushort subfield, void* datum);\r\ninline uchar* fdput(MMD* handle, const FixedField &field, void* datum) {\r\n\treturn fdput(handle, field.fieldIndex, field.fieldSize, datum);\r\n}");

			foreach (var fe in fileEntries.Values) {
				var name = fe.FileEntry.Name.Replace(" ", "");
				var className = name + "Mapping";
				var fileName = Path.Combine(path, className + ".cs");

				ODataBuilder.overrides.TryGetValue(fe.FileEntry.Name, out var info);

				var nmspace = new CodeNamespace("WebServices.Models.Mapping");
				nmspace.Imports.Add(new CodeNamespaceImport("System"));
				nmspace.Imports.Add(new CodeNamespaceImport("System.Collections.Generic"));
				nmspace.Imports.Add(new CodeNamespaceImport("System.Linq"));
				nmspace.Imports.Add(new CodeNamespaceImport("Belrelor"));
				// Named {Entry}Mapping. The controllers refer to this class by the same name when
				// they call Retrieve and Store.
				var declaration = new CodeTypeDeclaration(className) {
					Attributes = MemberAttributes.Public,
				};

				nmspace.Types.Add(declaration);


				// Fixed and elastic fields share this one nested class. MakeFixedFields and
				// MakeFields both add their identifiers and accessors to it.
				var fieldDeclaration = new CodeTypeDeclaration("Fields") {
					Attributes = MemberAttributes.Public | MemberAttributes.Static
				};

				var relationDeclaration = new CodeTypeDeclaration("Relations") {
					Attributes = MemberAttributes.Public | MemberAttributes.Static
				};

				declaration.Members.Add(fieldDeclaration);
				declaration.Members.Add(relationDeclaration);



				// Retrieve(recordMMD, item, includeAll, requiredFields, requiredRelations) fills
				// the model from the record handle. Its body is built statement by statement by
				// the Make calls below.
				var retrieveMethod = new CodeMemberMethod() {
					Name = "Retrieve",
					Attributes = MemberAttributes.Public | MemberAttributes.Static,
				};
				declaration.Members.Add(retrieveMethod);

				retrieveMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
				retrieveMethod.Parameters.Add(new CodeParameterDeclarationExpression(name, itemParameterName));
				retrieveMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(bool), includeAllName));
				retrieveMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ISet<string>), requiredFieldsName));
				retrieveMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ISet<string>), requiredRelationsName));


				// Store takes the same five parameters as Retrieve and writes the model's values
				// back to the record. Each Make call appends one guarded block to it per member.
				var storeMethod = new CodeMemberMethod() {
					Name = "Store",
					Attributes = MemberAttributes.Public | MemberAttributes.Static,
				};

				declaration.Members.Add(storeMethod);

				storeMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
				storeMethod.Parameters.Add(new CodeParameterDeclarationExpression(name, itemParameterName));
				storeMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(bool), includeAllName));
				storeMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ISet<string>), requiredFieldsName));
				storeMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ISet<string>), requiredRelationsName));

				// The order of these calls fixes both the statement order inside Retrieve and
				// Store and the namespace order in the header: fixed fields, elastic fields, then
				// relations. MakeFixedFields and MakeFields each close their own header namespace.
				MakeFixedFields(name, recordMMDName, headerSB, fe, info, fieldDeclaration, retrieveMethod, storeMethod);

				headerSB.AppendLine();

				MakeFields(name, recordMMDName, headerSB, fe, info, fieldDeclaration, retrieveMethod, storeMethod);

				headerSB.AppendLine();

				MakeRelations(recordMMDName, headerSB, fe, name, info, relationDeclaration, retrieveMethod, storeMethod);


				// MakeRelations opens its header namespace but does not close it, so this line
				// supplies the closing brace for it.
				headerSB.AppendLine("};");
				headerSB.AppendLine();
				headerSB.AppendLine();


				var compileUnit = new CodeCompileUnit();
				compileUnit.Namespaces.Add(nmspace);
				var provider = new CSharpCodeProvider();
				using var sw = new StreamWriter(fileName, false);
				var textWriter = new IndentedTextWriter(sw, "   ");
				provider.GenerateCodeFromCompileUnit(compileUnit, textWriter, new CodeGeneratorOptions());
				textWriter.Close();

				// The whole header built so far is rewritten after every entry. Once the loop
				// finishes, fields.h holds the preamble and the namespaces of all entries. With an
				// empty dictionary the file is never written.
				using (var sw2 = new StreamWriter(fieldsPath, false)) {
					sw2.Write(headerSB.ToString());
				}
			}



		}

		/// <summary>The field names that the model's fixed and elastic properties take (overrides' skips left out); a relation
		/// whose field name is among them is named with "Rel", in the model and in its mapping alike.</summary>
		private static HashSet<string> ClaimedFieldNames(FileEntry fileEntry, TableOverrideInfo info) {
			// Case-insensitive, so claims on names that differ only in case still collide with
			// relation names.
			var claims = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);
			foreach (var f in fileEntry.FixedProperties.Values) {
				if (!(info?.FixedOverrides != null && info.FixedOverrides.TryGetValue(f.FieldName, out var fo) && fo.Skip) && f.PublicName.All(c => char.IsLetterOrDigit(c) || c == '_'))
					claims.Add(f.PublicName.ToFieldName());
			}
			foreach (var f in fileEntry.ElasticProperties.Values) {
				if (!(info?.ElasticOverrides != null && info.ElasticOverrides.TryGetValue(f.FieldName, out var fo) && fo.Skip) && f.PublicName.All(c => char.IsLetterOrDigit(c) || c == '_'))
					claims.Add(f.PublicName.ToFieldName());
			}
			return claims;
		}

		/// <summary>
		/// Adds each relation's Retrieve and Store blocks, its identifier members and typed
		/// accessors on the Relations class, and a constant in the header. Relations skipped by
		/// override, or whose PublicName has characters other than letters, digits and underscores,
		/// get none of these. The claim check repeats the one in GenerateModelClasses, so the
		/// property this code reads and writes carries the same Rel suffix as the model.
		/// </summary>
		private static void MakeRelations(string recordMMDName, StringBuilder headerSB, FileEntryEntity fileEntryEntity, string className, TableOverrideInfo tableOverrideInfo, CodeTypeDeclaration relationIdsType, CodeMemberMethod retrieveMethod, CodeMemberMethod storeMethod) {
			var recordMMDDRef = new CodeArgumentReferenceExpression(recordMMDName);
			var itemRef = new CodeArgumentReferenceExpression(itemParameterName);
			var includeAllRef = new CodeArgumentReferenceExpression(includeAllName);
			var requiredRelationsRef = new CodeArgumentReferenceExpression(requiredRelationsName);
			var relationIdsTypeRef = new CodeTypeReferenceExpression(relationIdsType.Name);

			// Relations are numbered by def.Index, so the header gets a plain short constant per
			// relation, for example constexpr short Orders = 3; when Index is 3.
			headerSB.AppendLine($"namespace {className}Relations {{");
			var claims = ClaimedFieldNames(fileEntryEntity.FileEntry, tableOverrideInfo);

			foreach (var def in fileEntryEntity.FileEntry.RelationProperties.Values) {

				// Skip by override
				if (tableOverrideInfo?.RelationOverrides != null && tableOverrideInfo.RelationOverrides.TryGetValue(def.RelationName, out var fo) && fo.Skip)
					continue;

				if (def.PublicName.All(c => char.IsLetterOrDigit(c) || c == '_')) {
					var relationPropName = def.PublicName;
					// Only the model property reference uses the suffix. The members on Relations
					// keep the bare PublicName, since they live in their own class and cannot
					// clash with model fields.
					bool claimed = claims.Contains(relationPropName.ToFieldName());

					var propRef = new CodePropertyReferenceExpression(itemRef, claimed ? relationPropName + "Rel" : relationPropName);

					// CodeDom has no construct for expression-bodied properties, so these members
					// are emitted as raw text, indentation included. The ...Id string is the key
					// that the filter sets are checked against, for example "Orders".
					relationIdsType.Members.Add(new CodeSnippetTypeMember($"      public static string {relationPropName}Id => \"{relationPropName}\";"));
					relationIdsType.Members.Add(new CodeSnippetTypeMember($"      public static short {relationPropName} => {def.Index};"));

					headerSB.AppendLine($"   constexpr short {relationPropName} = {def.Index};");

					// The same condition guards both the Retrieve block and the Store block. The
					// short-circuit OR means requiredRelations is read only when includeAll is
					// false.
					var contains = CodeDomEx.Method(requiredRelationsRef, "Contains", CodeDomEx.Prop(relationIdsTypeRef, $"{relationPropName}Id"));
					var wrap = new CodeConditionStatement(new CodeBinaryOperatorExpression(includeAllRef, CodeBinaryOperatorType.BooleanOr, contains));

					// Collections are rebuilt from the record: a new list, then RelationCount
					// entries fetched one by one. The emitted names count and i sit inside the if
					// body, so each relation's block has its own scope and the names can repeat.
					if (def.IsCollection != 0) {
						wrap.TrueStatements.Add(new CodeAssignStatement(propRef, new CodeObjectCreateExpression(typeof(List<ulong>))));

						wrap.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(int), "count", new CodeMethodInvokeExpression(recordMMDDRef, "RelationCount", new CodePrimitiveExpression(def.Index))));

						var countRef = new CodeVariableReferenceExpression("count");
						var iRef = new CodeVariableReferenceExpression("i");

						// Record positions for a collection start at 1. With count 3, the loop
						// fetches GetRelation(index, 1), then 2, then 3. A count of 0 leaves an
						// empty list.
						var iter = new CodeIterationStatement(
							new CodeVariableDeclarationStatement(typeof(int), "i", new CodePrimitiveExpression(1)),
							new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.LessThanOrEqual, countRef),
							new CodeSnippetStatement("i++"),
							new CodeExpressionStatement(
								new CodeMethodInvokeExpression(propRef, "Add", new CodeMethodInvokeExpression(recordMMDDRef, "GetRelation", new CodePrimitiveExpression(def.Index), iRef)))
						);

						wrap.TrueStatements.Add(iter);
					}
					else {
						var valueExpr = new CodeMethodInvokeExpression(recordMMDDRef, "GetRelation", new CodePrimitiveExpression(def.Index));
						wrap.TrueStatements.Add(new CodeAssignStatement(propRef, valueExpr));
					}

					retrieveMethod.Statements.Add(wrap);

					// Store mirrors Retrieve. A single relation is written with PutRelation(index,
					// value). A collection is written element by element.
					var stwrap = new CodeConditionStatement(new CodeBinaryOperatorExpression(includeAllRef, CodeBinaryOperatorType.BooleanOr, contains));

					if (def.IsCollection != 0) {
						var iRef = new CodeVariableReferenceExpression("i");

						// List element i goes to record position i + 1, matching the 1-based
						// reading in Retrieve. A list of 2 ids becomes PutRelation(index, 1,
						// list[0]) and then PutRelation(index, 2, list[1]).
						var iter = new CodeIterationStatement(
							new CodeVariableDeclarationStatement(typeof(int), "i", CodeDomEx.Zero32),
							new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.LessThan, CodeDomEx.Prop(propRef, "Count")),
							new CodeSnippetStatement("i++"),
							new CodeExpressionStatement(
								new CodeMethodInvokeExpression(recordMMDDRef, "PutRelation", new CodePrimitiveExpression(def.Index), new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.Add, CodeDomEx.One32), CodeDomEx.Index(propRef, iRef)))
						);

						// A null list writes nothing, so a model whose collection was never set
						// leaves the record untouched. Positions beyond the list's Count are not
						// cleared either.
						stwrap.TrueStatements.Add(new CodeConditionStatement(new CodeBinaryOperatorExpression(propRef, CodeBinaryOperatorType.IdentityInequality, CodeDomEx.Null), iter));
					}
					else {
						var putExpr = new CodeMethodInvokeExpression(recordMMDDRef, "PutRelation", new CodePrimitiveExpression(def.Index), propRef);
						stwrap.TrueStatements.Add(putExpr);
					}

					storeMethod.Statements.Add(stwrap);

					// Typed accessors let callers work on a record handle without a model object.
					// Collections get a view, a zero-based get, a count, a whole-array set and a
					// single-element set. Single relations get one get and one set.
					if (def.IsCollection != 0) {
						var typeRef = new CodeTypeReference(typeof(ulong));
						var arrayTypeRef = new CodeTypeReference(typeof(ulong[]));
						var recordViewRef = new CodeTypeReference(typeof(RelationView));

						var viewMethod = new CodeMemberMethod() {
							Name = "Get" + relationPropName,
							ReturnType = recordViewRef,
							Attributes = MemberAttributes.Public | MemberAttributes.Static
						};

						viewMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						// Get{Name}(recordMMD) returns RelationView.Create(recordMMD, index), a
						// view over the whole relation list.
						viewMethod.Statements.Add(new CodeMethodReturnStatement(new CodeMethodInvokeExpression(RelationViewCreate, new CodeArgumentReferenceExpression(recordMMDName), new CodePrimitiveExpression(def.Index))));

						relationIdsType.Members.Add(viewMethod);

						var indexMethodGet = new CodeMemberMethod() {
							Name = "Get" + relationPropName,
							ReturnType = typeRef,
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodGet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodGet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(int), "subIndex"));

						var subIndexRef = new CodeVariableReferenceExpression("subIndex");
						// Callers pass a zero-based subIndex and the emitted code adds 1, so
						// GetOrders(mmd, 0) reads position 1.
						var valueExpr = new CodeMethodInvokeExpression(recordMMDDRef, "GetRelation", new CodePrimitiveExpression(def.Index), new CodeBinaryOperatorExpression(subIndexRef, CodeBinaryOperatorType.Add, new CodePrimitiveExpression(1)));
						indexMethodGet.Statements.Add(new CodeMethodReturnStatement(valueExpr));
						relationIdsType.Members.Add(indexMethodGet);

						var indexMethodCount = new CodeMemberMethod() {
							Name = relationPropName + "Count",
							ReturnType = new CodeTypeReference(typeof(int)),
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodCount.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));

						var valueExprCount = new CodeMethodInvokeExpression(recordMMDDRef, "RelationCount", new CodePrimitiveExpression(def.Index));
						indexMethodCount.Statements.Add(new CodeMethodReturnStatement(valueExprCount));
						relationIdsType.Members.Add(indexMethodCount);

						var indexMethodSetArray = new CodeMemberMethod() {
							Name = "Set" + relationPropName,
							Attributes = MemberAttributes.Public | MemberAttributes.Static
						};

						indexMethodSetArray.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodSetArray.Parameters.Add(new CodeParameterDeclarationExpression(arrayTypeRef, "values"));

						var valueIndex = new CodeVariableReferenceExpression("values");
						var iRef = new CodeVariableReferenceExpression("i");

						// Set{Name}(recordMMD, values) writes values[i] to position i + 1 for
						// every array element. It only writes positions, so it does not reduce the
						// record's count when the array is shorter than the current list.
						var iter = new CodeIterationStatement(
							new CodeVariableDeclarationStatement(typeof(int), "i", CodeDomEx.Zero32),
							new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.LessThan, CodeDomEx.Prop(valueIndex, "Length")),
							new CodeSnippetStatement("i++"));

						indexMethodSetArray.Statements.Add(iter);

						iter.Statements.Add(
							CodeDomEx.Method(recordMMDDRef, "PutRelation", new CodePrimitiveExpression(def.Index), new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.Add, CodeDomEx.One32), CodeDomEx.Index(valueIndex, iRef)));

						relationIdsType.Members.Add(indexMethodSetArray);

						var indexMethodSet = new CodeMemberMethod() {
							Name = "Set" + relationPropName,
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodSet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodSet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(int), "subIndex"));
						indexMethodSet.Parameters.Add(new CodeParameterDeclarationExpression(typeRef, "value"));

						var subIndexRefSet = new CodeVariableReferenceExpression("subIndex");
						var valueRef = new CodeVariableReferenceExpression("value");

						// Zero-based like the getter: SetOrders(mmd, 2, v) writes position 3.
						indexMethodSet.Statements.Add(CodeDomEx.Method(recordMMDDRef, "PutRelation", new CodePrimitiveExpression(def.Index), new CodeBinaryOperatorExpression(subIndexRefSet, CodeBinaryOperatorType.Add, CodeDomEx.One32), valueRef));
						relationIdsType.Members.Add(indexMethodSet);
					}
					else {
						// A single relation is read and written without a position argument,
						// through GetRelation(index) and PutRelation(index, value).
						var typeRef = new CodeTypeReference(typeof(ulong));

						var indexMethodGetInt = new CodeMemberMethod() {
							Name = "Get" + relationPropName,
							ReturnType = typeRef,
							Attributes = MemberAttributes.Public | MemberAttributes.Static
						};

						indexMethodGetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));


						var valueExpr = new CodeMethodInvokeExpression(recordMMDDRef, "GetRelation", new CodePrimitiveExpression(def.Index));
						indexMethodGetInt.Statements.Add(new CodeMethodReturnStatement(valueExpr));
						relationIdsType.Members.Add(indexMethodGetInt);

						var indexMethodSetInt = new CodeMemberMethod() {
							Name = "Set" + relationPropName,
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodSetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodSetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeRef, "value"));

						var valueRef = new CodeVariableReferenceExpression("value");

						var valueExprInt = CodeDomEx.Method(recordMMDDRef, "PutRelation", new CodePrimitiveExpression(def.Index), valueRef);
						indexMethodSetInt.Statements.Add(valueExprInt);

						relationIdsType.Members.Add(indexMethodSetInt);

					}
				}
			}
		}

		/// <summary>
		/// Does for elastic fields what MakeRelations does for relations, using the field accessors
		/// on the record handle. Each field's IsCollection kind selects one of three shapes.
		/// Collection and ComplexType are lists of subfields. MultilineString is one string spread
		/// over all subfields. Any other kind is the single value at subfield 0. The ...Id and
		/// index members go into the Fields class that MakeFixedFields also fills.
		/// </summary>
		private static void MakeFields(string className, string recordMMDName, StringBuilder headerSB, FileEntryEntity fileEntryEntity, TableOverrideInfo tableOverrideInfo, CodeTypeDeclaration fieldIdsType, CodeMemberMethod retrieveMethod, CodeMemberMethod storeMethod) {
			var recordMMDDRef = new CodeArgumentReferenceExpression(recordMMDName);
			var itemRef = new CodeArgumentReferenceExpression(itemParameterName);
			var includeAllRef = new CodeArgumentReferenceExpression(includeAllName);
			var requiredFieldsRef = new CodeArgumentReferenceExpression(requiredFieldsName);
			var fieldIdsTypeRef = new CodeTypeReferenceExpression(fieldIdsType.Name);

			// Closed by the line at the end of this method, so every elastic field of the entry
			// sits inside {Entry}Fields in the header.
			headerSB.AppendLine($"namespace {className}Fields {{");

			foreach (var def in fileEntryEntity.FileEntry.ElasticProperties.Values) {
				// Skip by override
				if (tableOverrideInfo?.ElasticOverrides != null && tableOverrideInfo.ElasticOverrides.TryGetValue(def.FieldName, out var fo) && fo.Skip)
					continue;

				if (def.PublicName.All(c => char.IsLetterOrDigit(c) || c == '_')) {
					var fieldPropName = def.PublicName;

					var propRef = new CodePropertyReferenceExpression(itemRef, fieldPropName);

					fieldIdsType.Members.Add(new CodeSnippetTypeMember($"      public static string {fieldPropName}Id => \"{fieldPropName}\";"));
					fieldIdsType.Members.Add(new CodeSnippetTypeMember($"      public static short {fieldPropName} => {def.Index};"));

					headerSB.AppendLine($"   constexpr short {fieldPropName} = {def.Index};");

					var contains = CodeDomEx.Method(requiredFieldsRef, "Contains", CodeDomEx.Prop(fieldIdsTypeRef, $"{fieldPropName}Id"));
					var wrap = new CodeConditionStatement(new CodeBinaryOperatorExpression(includeAllRef, CodeBinaryOperatorType.BooleanOr, contains));

					CodeExpression valueExpr;
					// A fresh list receives the results of GetSubfieldArray(index) through
					// AddRange. Whatever the model held before is replaced, not merged.
					if (def.IsCollection == ElasticCollectionType.Collection || def.IsCollection == ElasticCollectionType.ComplexType) {
						valueExpr = new CodeMethodInvokeExpression(recordMMDDRef, "GetSubfieldArray", new CodePrimitiveExpression(def.Index));

						wrap.TrueStatements.Add(new CodeAssignStatement(propRef, new CodeObjectCreateExpression(typeof(List<string>))));
						wrap.TrueStatements.Add(new CodeMethodInvokeExpression(propRef, "AddRange", valueExpr));
					}
					else if (def.IsCollection == ElasticCollectionType.MultilineString) {
						// MultilineString reads all subfields as one string through
						// GetAllSubfieldsString; Store writes it back as a whole with
						// PutMultilineString.
						valueExpr = new CodeMethodInvokeExpression(recordMMDDRef, "GetAllSubfieldsString", new CodePrimitiveExpression(def.Index));
						wrap.TrueStatements.Add(new CodeAssignStatement(propRef, valueExpr));
					}
					else {
						// Subfield 0 holds the value of a plain elastic field; collections use
						// subfields from 1 upward.
						valueExpr = new CodeMethodInvokeExpression(recordMMDDRef, "GetFieldString", new CodePrimitiveExpression(def.Index), new CodePrimitiveExpression(0));
						wrap.TrueStatements.Add(new CodeAssignStatement(propRef, valueExpr));
					}

					retrieveMethod.Statements.Add(wrap);

					var stwrap = new CodeConditionStatement(new CodeBinaryOperatorExpression(includeAllRef, CodeBinaryOperatorType.BooleanOr, contains));

					// Element i is written to subfield i + 1. For example ["a","b"] becomes
					// PutField(index, 1, "a") and then PutField(index, 2, "b").
					if (def.IsCollection == ElasticCollectionType.Collection || def.IsCollection == ElasticCollectionType.ComplexType) {
						var iRef = new CodeVariableReferenceExpression("i");

						var iter = new CodeIterationStatement(
							new CodeVariableDeclarationStatement(typeof(int), "i", CodeDomEx.Zero32),
							new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.LessThan, CodeDomEx.Prop(propRef, "Count")),
							new CodeSnippetStatement("i++"));

						// The loop runs only when the list is not null. The loop statement is
						// added to the body after the guard is created, which works because the
						// guard holds the same CodeIterationStatement object.
						stwrap.TrueStatements.Add(new CodeConditionStatement(new CodeBinaryOperatorExpression(propRef, CodeBinaryOperatorType.IdentityInequality, CodeDomEx.Null), iter));
						iter.Statements.Add(CodeDomEx.Method(recordMMDDRef, "PutField", new CodePrimitiveExpression(def.Index), new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.Add, CodeDomEx.One32), CodeDomEx.Index(propRef, iRef)));
					}
					else if (def.IsCollection == ElasticCollectionType.MultilineString) {
						var putExpr = CodeDomEx.Method(recordMMDDRef, "PutMultilineString", new CodePrimitiveExpression(def.Index), propRef);
						stwrap.TrueStatements.Add(new CodeExpressionStatement(putExpr));
					}
					else {
						// A plain field is written to subfield 0, the same slot Retrieve reads
						// from.
						var putExpr = new CodeMethodInvokeExpression(recordMMDDRef, "PutField", new CodePrimitiveExpression(def.Index), new CodePrimitiveExpression(0), propRef);
						stwrap.TrueStatements.Add(new CodeExpressionStatement(putExpr));
					}

					storeMethod.Statements.Add(stwrap);

					// The accessors below follow the same shapes as Retrieve and Store. A
					// collection gets a FieldView, a zero-based get, a SubfieldCount-based count,
					// an array set and an element set. Multiline and plain fields each get a
					// string get and set.
					if (def.IsCollection == ElasticCollectionType.Collection || def.IsCollection == ElasticCollectionType.ComplexType) {
						var typeRef = new CodeTypeReference(typeof(string));
						var arrayTypeRef = new CodeTypeReference(typeof(string[]));
						var recordViewRef = new CodeTypeReference(typeof(FieldView));

						var viewMethod = new CodeMemberMethod() {
							Name = "Get" + fieldPropName,
							ReturnType = recordViewRef,
							Attributes = MemberAttributes.Public | MemberAttributes.Static
						};

						viewMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						viewMethod.Statements.Add(new CodeMethodReturnStatement(new CodeMethodInvokeExpression(FieldViewCreate, recordMMDDRef, new CodePrimitiveExpression(def.Index))));

						fieldIdsType.Members.Add(viewMethod);

						var indexMethodGet = new CodeMemberMethod() {
							Name = "Get" + fieldPropName,
							ReturnType = typeRef,
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodGet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodGet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(int), "subIndex"));

						var subIndexRef = new CodeVariableReferenceExpression("subIndex");
						// subIndex is zero-based for callers and shifted by 1 to the subfield
						// number, so subIndex 0 reads subfield 1 and never the plain-field slot 0.
						var valueExprGet = new CodeMethodInvokeExpression(recordMMDDRef, "GetFieldString", new CodePrimitiveExpression(def.Index), new CodeBinaryOperatorExpression(subIndexRef, CodeBinaryOperatorType.Add, new CodePrimitiveExpression(1)));
						indexMethodGet.Statements.Add(new CodeMethodReturnStatement(valueExprGet));
						fieldIdsType.Members.Add(indexMethodGet);

						var indexMethodCount = new CodeMemberMethod() {
							Name = fieldPropName + "Count",
							ReturnType = new CodeTypeReference(typeof(int)),
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodCount.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));

						// The count comes from SubfieldCount(index) on the record, not from any
						// model list.
						var valueExprCount = new CodeMethodInvokeExpression(recordMMDDRef, "SubfieldCount", new CodePrimitiveExpression(def.Index));
						indexMethodCount.Statements.Add(new CodeMethodReturnStatement(valueExprCount));
						fieldIdsType.Members.Add(indexMethodCount);

						var indexMethodSetArray = new CodeMemberMethod() {
							Name = "Set" + fieldPropName,
							Attributes = MemberAttributes.Public | MemberAttributes.Static
						};

						indexMethodSetArray.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodSetArray.Parameters.Add(new CodeParameterDeclarationExpression(arrayTypeRef, "values"));

						var valueIndex = new CodeVariableReferenceExpression("values");
						var iRef = new CodeVariableReferenceExpression("i");

						var iter = new CodeIterationStatement(
							new CodeVariableDeclarationStatement(typeof(int), "i", CodeDomEx.Zero32),
							new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.LessThan, CodeDomEx.Prop(valueIndex, "Length")),
							new CodeSnippetStatement("i++"));

						indexMethodSetArray.Statements.Add(iter);

						// Writes values[i] to subfield i + 1 for each element. Subfields past the
						// array's length are left as they were.
						iter.Statements.Add(CodeDomEx.Method(recordMMDDRef, "PutField", new CodePrimitiveExpression(def.Index), new CodeBinaryOperatorExpression(iRef, CodeBinaryOperatorType.Add, CodeDomEx.One32), CodeDomEx.Index(valueIndex, iRef)));

						fieldIdsType.Members.Add(indexMethodSetArray);

						var indexMethodSet = new CodeMemberMethod() {
							Name = "Set" + fieldPropName,
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodSet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodSet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(int), "subIndex"));
						indexMethodSet.Parameters.Add(new CodeParameterDeclarationExpression(typeRef, "value"));

						var subIndexRefSet = new CodeVariableReferenceExpression("subIndex");
						var valueRefSet = new CodeVariableReferenceExpression("value");

						var valueExprSet = CodeDomEx.Method(recordMMDDRef, "PutField", new CodePrimitiveExpression(def.Index), new CodeBinaryOperatorExpression(subIndexRefSet, CodeBinaryOperatorType.Add, CodeDomEx.One32), valueRefSet);
						indexMethodSet.Statements.Add(valueExprSet);
						fieldIdsType.Members.Add(indexMethodSet);
					}
					else if (def.IsCollection == ElasticCollectionType.MultilineString) {
						var typeRef = new CodeTypeReference(typeof(string));

						var indexMethodGetInt = new CodeMemberMethod() {
							Name = "Get" + fieldPropName,
							ReturnType = typeRef,
							Attributes = MemberAttributes.Public | MemberAttributes.Static
						};

						indexMethodGetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));

						// The whole multiline value is read in one call. Unlike the collection
						// case, there is no per-line accessor.
						var valueExprGet = new CodeMethodInvokeExpression(recordMMDDRef, "GetAllSubfieldsString", new CodePrimitiveExpression(def.Index));
						indexMethodGetInt.Statements.Add(new CodeMethodReturnStatement(valueExprGet));
						fieldIdsType.Members.Add(indexMethodGetInt);

						var indexMethodSetInt = new CodeMemberMethod() {
							Name = "Set" + fieldPropName,
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodSetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodSetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeRef, "value"));

						var valueRef = new CodeVariableReferenceExpression("value");

						var valueExprInt = CodeDomEx.Method(recordMMDDRef, "PutMultilineString", new CodePrimitiveExpression(def.Index), valueRef);
						indexMethodSetInt.Statements.Add(valueExprInt);

						fieldIdsType.Members.Add(indexMethodSetInt);
					}
					else {
						var typeRef = new CodeTypeReference(typeof(string));

						var indexMethodGetInt = new CodeMemberMethod() {
							Name = "Get" + fieldPropName,
							ReturnType = typeRef,
							Attributes = MemberAttributes.Public | MemberAttributes.Static
						};

						indexMethodGetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));

						// Uses the same subfield 0 as Retrieve, so the accessor and the model copy
						// read the same slot.
						var valueExprGet = new CodeMethodInvokeExpression(recordMMDDRef, "GetFieldString", new CodePrimitiveExpression(def.Index), new CodePrimitiveExpression(0));
						indexMethodGetInt.Statements.Add(new CodeMethodReturnStatement(valueExprGet));
						fieldIdsType.Members.Add(indexMethodGetInt);

						var indexMethodSetInt = new CodeMemberMethod() {
							Name = "Set" + fieldPropName,
							Attributes = MemberAttributes.Public | MemberAttributes.Static,
						};

						indexMethodSetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
						indexMethodSetInt.Parameters.Add(new CodeParameterDeclarationExpression(typeRef, "value"));

						var valueRef = new CodeVariableReferenceExpression("value");

						var valueExprInt = CodeDomEx.Method(recordMMDDRef, "PutField", new CodePrimitiveExpression(def.Index), new CodePrimitiveExpression(0), valueRef);
						indexMethodSetInt.Statements.Add(valueExprInt);

						fieldIdsType.Members.Add(indexMethodSetInt);
					}
				}
			}

			headerSB.AppendLine("};");
		}

		/// <summary>
		/// Handles fixed fields, which are addressed by byte offset and size rather than by index.
		/// Each one gets three parts: Id, offset and size members on Fields; a FixedField constant
		/// with inline get and set functions in the header; and a guarded Retrieve and Store block.
		/// Typed Get and Set methods are added too. One switch on the masked FieldType chooses the
		/// record method for each part. For example, a Ushort at offset 12 reads with
		/// GetFixedFieldU16(12) and writes with PutFixedFieldU16(12, value).
		/// </summary>
		private static void MakeFixedFields(string className, string recordMMDName, StringBuilder headerSB, FileEntryEntity fileEntryEntity, TableOverrideInfo tableOverrideInfo, CodeTypeDeclaration fieldIdsType, CodeMemberMethod retrieveMethod, CodeMemberMethod storeMethod) {
			var recordMMDDRef = new CodeArgumentReferenceExpression(recordMMDName);
			var itemRef = new CodeArgumentReferenceExpression(itemParameterName);
			var includeAllRef = new CodeArgumentReferenceExpression(includeAllName);
			var requiredFieldsRef = new CodeArgumentReferenceExpression(requiredFieldsName);
			var fieldIdsTypeRef = new CodeTypeReferenceExpression(fieldIdsType.Name);

			headerSB.AppendLine($"namespace {className}FixedFields {{");

			foreach (var def in fileEntryEntity.FileEntry.FixedProperties.Values) {
				// Skip by override
				if (tableOverrideInfo?.FixedOverrides != null && tableOverrideInfo.FixedOverrides.TryGetValue(def.FieldName, out var fo) && fo.Skip)
					continue;

				// Same filter as the model pass, written as an early continue so the rest of the
				// loop body needs no nesting.
				if (!def.PublicName.All(c => char.IsLetterOrDigit(c) || c == '_')) continue;

				var fieldPropName = def.PublicName;

				fieldIdsType.Members.Add(new CodeSnippetTypeMember($"      public static string {fieldPropName}Id => \"{fieldPropName}\";"));
				// For fixed fields the member named after the field holds the byte offset, not an
				// index, and a separate ...Size member holds the width. Together they match the
				// header's FixedField pair.
				fieldIdsType.Members.Add(new CodeSnippetTypeMember($"      public static short {fieldPropName} => {def.Offset};"));
				fieldIdsType.Members.Add(new CodeSnippetTypeMember($"      public static short {fieldPropName}Size => {def.FieldSize};"));

				// Emits, for example, const FixedField Code = { 8, 10 }; for a field at offset 8
				// and size 10, which the fdput overload in the preamble can take directly.
				headerSB.AppendLine($"   const FixedField {fieldPropName} = {{ {def.Offset}, {def.FieldSize} }};");

				// The C type for the header accessors. Text and CharArray are handled as uchar
				// pointers. Date maps to ushort on this side, while the C# side uses DateTime?. A
				// type outside the listed cases yields null.
				string type = (def.FieldType & FieldType.TypeMask) switch {
					FieldType.Text or FieldType.CharArray => "uchar*",
					FieldType.RevUchar or FieldType.Uchar => "uchar",
					FieldType.RevUshort or FieldType.Ushort => "ushort",
					FieldType.RevUlong or FieldType.Ulong => "ulong",
					FieldType.RevUllong or FieldType.Ullong => "ULONGLONG",
					FieldType.FLoat => "float",
					FieldType.Double => "double",
					FieldType.Date => "ushort",
					_ => null
				};

				// Pointer types are passed to fdput as the value itself and returned by casting
				// fdget's result. Scalar types are passed by address and returned by dereferencing
				// the cast pointer.
				bool isPointer = type == "uchar*";
				var datum = isPointer ? "value" : "&value";
				headerSB.AppendLine(isPointer
					? $"inline {type} Get{fieldPropName}(MMD* mmd) {{ return ({type})fdget(mmd, {def.Offset}, {def.FieldSize}); }}"
					: $"inline {type} Get{fieldPropName}(MMD* mmd) {{ return *({type}*)fdget(mmd, {def.Offset}, {def.FieldSize}); }}");
				headerSB.AppendLine($"inline void Set{fieldPropName}(MMD* mmd, {type} value) {{ fdput(mmd, {def.Offset}, {def.FieldSize}, {datum}); }}");
				headerSB.AppendLine();

				var contains = CodeDomEx.Method(requiredFieldsRef, "Contains", CodeDomEx.Prop(fieldIdsTypeRef, $"{fieldPropName}Id"));
				var wrap = new CodeConditionStatement(new CodeBinaryOperatorExpression(includeAllRef, CodeBinaryOperatorType.BooleanOr, contains));

				// Strings are the only kind that also pass FieldSize, which bounds the text read
				// from the fixed area. Numbers and dates need only the offset, since the method
				// name fixes their width.
				CodeExpression valueExpr = (def.FieldType & FieldType.TypeMask) switch {
					FieldType.RevUchar or FieldType.Uchar => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldU8", new CodePrimitiveExpression(def.Offset)),
					FieldType.RevUshort or FieldType.Ushort => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldU16", new CodePrimitiveExpression(def.Offset)),
					FieldType.RevUlong or FieldType.Ulong => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldU32", new CodePrimitiveExpression(def.Offset)),
					FieldType.RevUllong or FieldType.Ullong => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldU64", new CodePrimitiveExpression(def.Offset)),
					FieldType.FLoat => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldSingle", new CodePrimitiveExpression(def.Offset)),
					FieldType.Double => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldDouble", new CodePrimitiveExpression(def.Offset)),
					FieldType.CharArray or FieldType.Text => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedString", new CodePrimitiveExpression(def.Offset), new CodePrimitiveExpression(def.FieldSize)),
					FieldType.Date => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedDate", new CodePrimitiveExpression(def.Offset)),
					_ => null
				};

				wrap.TrueStatements.Add(new CodeAssignStatement(new CodePropertyReferenceExpression(itemRef, fieldPropName), valueExpr));
				retrieveMethod.Statements.Add(wrap);

				var stwrap = new CodeConditionStatement(new CodeBinaryOperatorExpression(includeAllRef, CodeBinaryOperatorType.BooleanOr, contains));

				CodeExpression propExpr = new CodePropertyReferenceExpression(itemRef, fieldPropName);
				// Despite the variable's name, these are the Put calls for Store. They follow the
				// same cases as the read switch, so each kind is written back with the width it
				// was read with.
				CodeExpression getExpr = (def.FieldType & FieldType.TypeMask) switch {
					FieldType.RevUchar or FieldType.Uchar => new CodeMethodInvokeExpression(recordMMDDRef, "PutFixedFieldU8", new CodePrimitiveExpression(def.Offset), propExpr),
					FieldType.RevUshort or FieldType.Ushort => new CodeMethodInvokeExpression(recordMMDDRef, "PutFixedFieldU16", new CodePrimitiveExpression(def.Offset), propExpr),
					FieldType.RevUlong or FieldType.Ulong => new CodeMethodInvokeExpression(recordMMDDRef, "PutFixedFieldU32", new CodePrimitiveExpression(def.Offset), propExpr),
					FieldType.RevUllong or FieldType.Ullong => new CodeMethodInvokeExpression(recordMMDDRef, "PutFixedFieldU64", new CodePrimitiveExpression(def.Offset), propExpr),
					FieldType.FLoat => new CodeMethodInvokeExpression(recordMMDDRef, "PutFixedFieldSingle", new CodePrimitiveExpression(def.Offset), propExpr),
					FieldType.Double => new CodeMethodInvokeExpression(recordMMDDRef, "PutFixedFieldDouble", new CodePrimitiveExpression(def.Offset), propExpr),
					FieldType.CharArray or FieldType.Text => new CodeMethodInvokeExpression(recordMMDDRef, "PutFixedString", new CodePrimitiveExpression(def.Offset), new CodePrimitiveExpression(def.FieldSize), propExpr),
					FieldType.Date => new CodeMethodInvokeExpression(recordMMDDRef, "PutFixedFieldDate", new CodePrimitiveExpression(def.Offset), propExpr),
					_ => null
				};
				stwrap.TrueStatements.Add(new CodeExpressionStatement(getExpr));

				storeMethod.Statements.Add(stwrap);

				// The same type as the model property from GetFieldType, including the DateTime?
				// string form. This keeps the typed Get and Set assignable to and from the model.
				var fieldType = GetFieldType(def);
				var methodClaimType = fieldType == typeof(DateTime?) ? new CodeTypeReference("DateTime?") : new CodeTypeReference(fieldType);

				var indexMethodGet = new CodeMemberMethod() {
					Name = "Get" + fieldPropName,
					ReturnType = methodClaimType,
					Attributes = MemberAttributes.Public | MemberAttributes.Static
				};

				indexMethodGet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));

				// The same expressions as in Retrieve, built again because a CodeDom expression
				// object is used at one place in the tree.
				CodeExpression valueExprGet = (def.FieldType & FieldType.TypeMask) switch {
					FieldType.RevUchar or FieldType.Uchar => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldU8", new CodePrimitiveExpression(def.Offset)),
					FieldType.RevUshort or FieldType.Ushort => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldU16", new CodePrimitiveExpression(def.Offset)),
					FieldType.RevUlong or FieldType.Ulong => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldU32", new CodePrimitiveExpression(def.Offset)),
					FieldType.RevUllong or FieldType.Ullong => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldU64", new CodePrimitiveExpression(def.Offset)),
					FieldType.FLoat => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldSingle", new CodePrimitiveExpression(def.Offset)),
					FieldType.Double => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedFieldDouble", new CodePrimitiveExpression(def.Offset)),
					FieldType.CharArray or FieldType.Text => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedString", new CodePrimitiveExpression(def.Offset), new CodePrimitiveExpression(def.FieldSize)),
					FieldType.Date => new CodeMethodInvokeExpression(recordMMDDRef, "GetFixedDate", new CodePrimitiveExpression(def.Offset)),
					_ => null
				};
				indexMethodGet.Statements.Add(new CodeMethodReturnStatement(valueExprGet));
				fieldIdsType.Members.Add(indexMethodGet);

				var indexMethodSet = new CodeMemberMethod() {
					Name = "Set" + fieldPropName,
					Attributes = MemberAttributes.Public | MemberAttributes.Static,
				};

				indexMethodSet.Parameters.Add(new CodeParameterDeclarationExpression(typeof(IMMD), recordMMDName));
				indexMethodSet.Parameters.Add(new CodeParameterDeclarationExpression(methodClaimType, "value"));

				var valueRef = new CodeVariableReferenceExpression("value");

				// The typed setter uses the method's value parameter where Store used the model
				// property, with otherwise the same calls.
				CodeExpression valueExprSet = (def.FieldType & FieldType.TypeMask) switch {
					FieldType.RevUchar or FieldType.Uchar => CodeDomEx.Method(recordMMDDRef, "PutFixedFieldU8", new CodePrimitiveExpression(def.Offset), valueRef),
					FieldType.RevUshort or FieldType.Ushort => CodeDomEx.Method(recordMMDDRef, "PutFixedFieldU16", new CodePrimitiveExpression(def.Offset), valueRef),
					FieldType.RevUlong or FieldType.Ulong => CodeDomEx.Method(recordMMDDRef, "PutFixedFieldU32", new CodePrimitiveExpression(def.Offset), valueRef),
					FieldType.RevUllong or FieldType.Ullong => CodeDomEx.Method(recordMMDDRef, "PutFixedFieldU64", new CodePrimitiveExpression(def.Offset), valueRef),
					FieldType.FLoat => CodeDomEx.Method(recordMMDDRef, "PutFixedFieldSingle", new CodePrimitiveExpression(def.Offset), valueRef),
					FieldType.Double => CodeDomEx.Method(recordMMDDRef, "PutFixedFieldDouble", new CodePrimitiveExpression(def.Offset), valueRef),
					FieldType.CharArray or FieldType.Text => CodeDomEx.Method(recordMMDDRef, "PutFixedString", new CodePrimitiveExpression(def.Offset), new CodePrimitiveExpression(def.FieldSize), valueRef),
					FieldType.Date => CodeDomEx.Method(recordMMDDRef, "PutFixedFieldDate", new CodePrimitiveExpression(def.Offset), valueRef),
					_ => null
				};
				indexMethodSet.Statements.Add(new CodeExpressionStatement(valueExprSet));

				fieldIdsType.Members.Add(indexMethodSet);
			}

			headerSB.AppendLine("};");
		}

		/// <summary>
		/// Emits one controller class per entry under Controllers, in namespace
		/// WebServices.Services.Generated. Each class has a public Route dispatcher and static Get,
		/// GetId, Post, Put and Patch handlers. Each of them takes the pws handle, the request data
		/// and the claims principal, and returns the string built by Responses.
		/// </summary>
		static void GenerateWebServices(Dictionary<string, FileEntryEntity> fileEntries, string folderPath) {
			var path = Path.Combine(folderPath, "Controllers");
			Directory.CreateDirectory(path);

			foreach (var fileEntry in fileEntries.Values) {
				// Entries without index definitions get no controller, though they still get a
				// model and a mapping class.
				if (fileEntry.FileEntry.IndexDefs.Count == 0) {
					continue;
				}
				var name = fileEntry.FileEntry.Name.Replace(" ", "");
				var className = name + "Mapping";
				// The lower-cased name becomes the screenName constant. Its property-name form
				// becomes the prefix of the Ix1 and File members called on ManagedGlobalDatabases
				// in the emitted code, so that type needs matching members for the controller to
				// compile.
				var screenName = name.ToLower();
				var propName = Util.LowerToPropName(screenName);

				var nmspace = new CodeNamespace("WebServices.Services.Generated");
				nmspace.Imports.Add(new CodeNamespaceImport("Newtonsoft.Json.Linq"));
				nmspace.Imports.Add(new CodeNamespaceImport("Belrelor"));
				nmspace.Imports.Add(new CodeNamespaceImport("WebServices.Models"));
				nmspace.Imports.Add(new CodeNamespaceImport("WebServices.Models.Mapping"));
				nmspace.Imports.Add(new CodeNamespaceImport("System"));
				nmspace.Imports.Add(new CodeNamespaceImport("System.Collections.Generic"));
				nmspace.Imports.Add(new CodeNamespaceImport("System.Linq"));

				var controllerName = name + "Controller";

				var declaration = new CodeTypeDeclaration(controllerName);
				nmspace.Types.Add(declaration);

				// Emitted as static, non-public fields. The Post handler passes them to
				// ModScrn.GetModscreenCounter when it has to create an id.
				declaration.Members.Add(new CodeMemberField(typeof(string), "screenName") {
					InitExpression = new CodePrimitiveExpression(screenName),
					Attributes = MemberAttributes.Static,
				});

				// A fixed literal passed as the second counter argument, together with screenName,
				// whenever Post generates an id.
				declaration.Members.Add(new CodeMemberField(typeof(string), "idPromptLabel") {
					InitExpression = new CodePrimitiveExpression("S4"),
					Attributes = MemberAttributes.Static,
				});

				var controllerRef = new CodeTypeReferenceExpression(controllerName);

				// Note the argument order in these calls. Each Create method's className parameter
				// receives the model name, and mappingName receives {Entry}Mapping. The final
				// parameter, named fieldName, receives the lower-cased screen name, which Get uses
				// as a local variable name.
				declaration.Members.Add(CreateRouteMethod(controllerRef));
				declaration.Members.Add(CreateGetMethod(fileEntry.FileEntry, controllerRef, name, className, propName, screenName));
				declaration.Members.Add(CreateGetIdMethod(fileEntry.FileEntry, controllerRef, name, className, propName, screenName));
				declaration.Members.Add(CreatePostMethod(fileEntry.FileEntry, controllerRef, name, className, propName, screenName));
				declaration.Members.Add(CreatePatchMethod(fileEntry.FileEntry, controllerRef, name, className, propName, screenName));
				declaration.Members.Add(CreatePutMethod(fileEntry.FileEntry, controllerRef, name, className, propName, screenName));

				var compileUnit = new CodeCompileUnit();
				compileUnit.Namespaces.Add(nmspace);
				var provider = new CSharpCodeProvider();
				// The using block disposes the IndentedTextWriter, which also closes the
				// StreamWriter it wraps; Flush runs first inside the block.
				using (IndentedTextWriter textWriter = new IndentedTextWriter(new StreamWriter(Path.Combine(path, controllerName + ".cs"), false), "   ")) {
					provider.GenerateCodeFromCompileUnit(compileUnit, textWriter, new CodeGeneratorOptions());
					textWriter.Flush();
				}
			}
		}

		// Routes the request to the correct back end function.
		static CodeMemberMethod CreateRouteMethod(CodeTypeReferenceExpression controllerRef) {
			// The only public handler. It compares the method string against five literal verbs in
			// turn and returns the matching handler's result.
			var retype = new CodeTypeReference(typeof(string));

			var method = new CodeMemberMethod {
				Name = "Route",
				ReturnType = retype,
				Attributes = MemberAttributes.Public | MemberAttributes.Static,
			};

			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ManagedPWS), "pws"));
			var pwsRef = new CodeVariableReferenceExpression("pws");
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(String), "method"));
			var methodRef = new CodeVariableReferenceExpression("method");
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(JToken), "data"));
			var dataRef = new CodeVariableReferenceExpression("data");
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ClaimsPrincipal), "claimsPrincipal"));
			var claimsRef = new CodeVariableReferenceExpression("claimsPrincipal");

			// Comparisons are exact and case-sensitive on the string, so "GET" or "Get" falls
			// through to the error below.
			method.Statements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(
					methodRef,
					CodeBinaryOperatorType.ValueEquality,
					new CodePrimitiveExpression("get")),
				new CodeMethodReturnStatement(
					CodeDomEx.Method(controllerRef, "Get",
						pwsRef,
						dataRef,
						claimsRef)
				)
			));

			method.Statements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(
					methodRef,
					CodeBinaryOperatorType.ValueEquality,
					new CodePrimitiveExpression("get_id")),
				new CodeMethodReturnStatement(
					CodeDomEx.Method(controllerRef, "GetId",
						pwsRef,
						dataRef,
						claimsRef)
				)
			));

			method.Statements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(
					methodRef,
					CodeBinaryOperatorType.ValueEquality,
					new CodePrimitiveExpression("post")),
				new CodeMethodReturnStatement(
					CodeDomEx.Method(controllerRef, "Post",
						pwsRef,
						dataRef,
						claimsRef)
				)
			));

			method.Statements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(
					methodRef,
					CodeBinaryOperatorType.ValueEquality,
					new CodePrimitiveExpression("put")),
				new CodeMethodReturnStatement(
					CodeDomEx.Method(controllerRef, "Put",
						pwsRef,
						dataRef,
						claimsRef)
				)
			));

			method.Statements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(
					methodRef,
					CodeBinaryOperatorType.ValueEquality,
					new CodePrimitiveExpression("patch")),
				new CodeMethodReturnStatement(
					CodeDomEx.Method(controllerRef, "Patch",
						pwsRef,
						dataRef,
						claimsRef)
				)
			));

			// Any other verb, including null, ends here with a "Bad Request" error response.
			method.Statements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateError",
					new CodePrimitiveExpression("Bad Request")
				)
			));

			return method;
		}

		// Creates the "get" route method for a given item.
		static CodeMemberMethod CreateGetMethod(FileEntry fileEntry, CodeTypeReferenceExpression controllerRef, string className, string mappingName, string propName, string fieldName) {
			// The emitted Get walks the entry's Ix1 index with Record.IndexStep until it returns
			// 0. Each step loads a record with RefMMD.GetMMD, fills a new model through the
			// mapping's Retrieve, converts it with JObject.FromObject and appends it to a JArray.
			// The array is returned through Responses.CreateSuccess.
			var method = new CodeMemberMethod {
				Name = "Get",
				ReturnType = new CodeTypeReference(typeof(string)),
				Attributes = MemberAttributes.Static
			};

			var mappingRef = new CodeTypeReferenceExpression(mappingName);

			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ManagedPWS), "pws"));
			var pwsRef = new CodeVariableReferenceExpression("pws");
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(JToken), "data"));
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ClaimsPrincipal), "claimsPrincipal"));

			// CodeDom cannot express a type pattern, so the test is a raw snippet. It checks that
			// data is a JObject and binds it to parameters in the same step; any other token type
			// skips to the final "Bad Request" return.
			var paramCheck = new CodeConditionStatement(new CodeSnippetExpression("data is JObject parameters"));
			var paramRef = new CodeVariableReferenceExpression("parameters");
			method.Statements.Add(paramCheck);

			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(GetRequest), "request", 
				CodeDomEx.Method(paramRef, "ToObject<GetRequest>")
			));

			var request = new CodeVariableReferenceExpression("request");

			// The database number is read from pws.dbapl once and passed to every index and record
			// call in the handler.
			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(ushort), "dbcur", CodeDomEx.Prop(pwsRef, "dbapl")));
			var dbcurRef = new CodeVariableReferenceExpression("dbcur");

			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(ManagedMMD), "indices", 
				CodeDomEx.Method(ManagedGlDataTRef, propName + "Ix1", dbcurRef)
			));
			var indicesRef = new CodeVariableReferenceExpression("indices");

			// A fixed 40-byte buffer is passed to every IndexStep call.
			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(byte[]), "buffer", new CodeArrayCreateExpression(typeof(byte[]), new CodePrimitiveExpression(40))));
			var bufferRef = new CodeVariableReferenceExpression("buffer");
			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(JArray), "result", new CodeObjectCreateExpression(typeof(JArray))));
			var resultRef = new CodeVariableReferenceExpression("result");
			// step starts at 1 and is not changed inside the loop, so every IndexStep call gets
			// the same step value.
			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(short), "step", CodeDomEx.One32));
			var stepRef = new CodeVariableReferenceExpression("step");
			// Empty init and increment snippets with a true test emit an endless for(;;)-style
			// loop. The only way out is the break on a zero dma, or an exception.
			CodeIterationStatement loop = new CodeIterationStatement();
			loop.InitStatement = new CodeSnippetStatement("");
			loop.IncrementStatement = new CodeSnippetStatement("");
			paramCheck.TrueStatements.Add(loop);
			loop.TestExpression = new CodePrimitiveExpression(true);
			loop.Statements.Add(new CodeVariableDeclarationStatement(typeof(ulong), "dma",
				CodeDomEx.Method(RecordTRef, "IndexStep", dbcurRef, CodeDomEx.Prop(indicesRef, "Native"), bufferRef, stepRef)
			));
			var dmaRef = new CodeVariableReferenceExpression("dma");
			// A dma of 0 ends the walk. CodeDom has no break statement, so it is emitted as a
			// snippet expression.
			loop.Statements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(dmaRef, CodeBinaryOperatorType.ValueEquality, CodeDomEx.Zero32),
				new CodeExpressionStatement(new CodeSnippetExpression("break")))
			);

			// Declared before the try and set to default, so the finally block can test it even
			// when GetMMD throws.
			loop.Statements.Add(new CodeVariableDeclarationStatement(typeof(RefMMD), "mmd", new CodeSnippetExpression("default")));
			var mmdRef = new CodeVariableReferenceExpression("mmd");

			CodeTryCatchFinallyStatement tryCatch = new CodeTryCatchFinallyStatement();
			loop.Statements.Add(tryCatch);
			tryCatch.TryStatements.Add(new CodeAssignStatement(mmdRef, 
				CodeDomEx.Method(RefMMDTRef, "GetMMD", dbcurRef, dmaRef)
			));

			tryCatch.TryStatements.Add(new CodeVariableDeclarationStatement(className, fieldName, new CodeObjectCreateExpression(className)));
			var itemRef = new CodeVariableReferenceExpression(fieldName);

			// includeAll is true when the request has no RequiredFields. In that case both sets
			// are null and, through the short-circuit in Retrieve, never read. Otherwise the same
			// set filters fields and relations alike, so a request lists relation ids such as
			// "Orders" beside field ids.
			tryCatch.TryStatements.Add(new CodeExpressionStatement(
				CodeDomEx.Method(mappingRef, "Retrieve", 
					mmdRef, 
					itemRef, 
					new CodeBinaryOperatorExpression(CodeDomEx.Prop(request, "RequiredFields"), CodeBinaryOperatorType.ValueEquality, new CodePrimitiveExpression(null)),
					new CodeSnippetExpression("request.RequiredFields != null ? new HashSet<string>(request.RequiredFields) : null"),
					new CodeSnippetExpression("request.RequiredFields != null ? new HashSet<string>(request.RequiredFields) : null")
				)
			));

			tryCatch.TryStatements.Add(new CodeVariableDeclarationStatement(typeof(JObject), "responseItem", CodeDomEx.Method(JObjectTRef, "FromObject", itemRef)));
			var responseItemRef = new CodeVariableReferenceExpression("responseItem");
			tryCatch.TryStatements.Add(
				CodeDomEx.Method(resultRef, "Add", responseItemRef)
			);

			// The record is disposed only when GetMMD returned an object with a non-zero Native
			// pointer. This runs on every loop pass, so each record is released before the next
			// step.
			tryCatch.FinallyStatements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(
					new CodeBinaryOperatorExpression(mmdRef, CodeBinaryOperatorType.IdentityInequality, new CodePrimitiveExpression(null)), 
					CodeBinaryOperatorType.BooleanAnd, 
					new CodeBinaryOperatorExpression(CodeDomEx.Prop(mmdRef, "Native"), CodeBinaryOperatorType.IdentityInequality, CodeDomEx.Prop(IntPtrTRef, "Zero"))
					), 
				new CodeExpressionStatement(CodeDomEx.Method(mmdRef, "Dispose"))
			));

			// Reached only by the break, after every indexed record has been added.
			paramCheck.TrueStatements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateSuccess", resultRef))
			);

			// Reached only when data was not a JObject, since the success path returns inside the
			// if.
			method.Statements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateError", new CodePrimitiveExpression("Bad Request")))
			);

			return method;
		}

		// Creates the "get_id" route method for a given item.
		static CodeMemberMethod CreateGetIdMethod(FileEntry fileEntry, CodeTypeReferenceExpression controllerRef, string className, string mappingName, string propName, string fieldName) {
			var method = new CodeMemberMethod {
				Name = "GetId",
				ReturnType = new CodeTypeReference(typeof(string)),
				Attributes = MemberAttributes.Static
			};

			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ManagedPWS), "pws"));
			var pwsRef = new CodeVariableReferenceExpression("pws");
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(JToken), "data"));
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ClaimsPrincipal), "claimsPrincipal"));

			// The emitted GetId looks up one record by id. It copies the upper-cased id as ASCII
			// into a buffer and calls Record.IndexBest on the Ix1 index. Then it reads the buffer
			// back and loads the record only when the text matches the requested id.
			var paramCheck = new CodeConditionStatement(new CodeSnippetExpression("data is JObject parameters"));
			var paramRef = new CodeVariableReferenceExpression("parameters");
			method.Statements.Add(paramCheck);

			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(
				typeof(GetIdRequest),
				"request",
				CodeDomEx.Method(paramRef, "ToObject<GetIdRequest>")
			));

			var request = new CodeVariableReferenceExpression("request");

			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(ushort), "dbcur", CodeDomEx.Prop(pwsRef, "dbapl")));
			var dbcurRef = new CodeVariableReferenceExpression("dbcur");

			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(ManagedMMD), "indices",
				CodeDomEx.Method(ManagedGlDataTRef, propName + "Ix1", dbcurRef)
			));
			var indicesRef = new CodeVariableReferenceExpression("indices");

			// The buffer is at least 40 bytes and grows to the id's length when the id is longer.
			// For example, a 50-character id gets a 50-byte buffer and a 6-character one gets 40.
			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(byte[]), "buffer", new CodeArrayCreateExpression(typeof(byte[]), 
				CodeDomEx.Method(MathTRef, "Max", CodeDomEx.Prop(CodeDomEx.Prop(request, "Id"), "Length"), new CodePrimitiveExpression(40)))
			));
			var bufferRef = new CodeVariableReferenceExpression("buffer");

			// Characters are encoded as ASCII and upper-cased before the lookup. The bytes fill
			// the start of the buffer and the rest stays zero, so Strlen below sees the id's end
			// when the buffer is full of text only up to it.
			paramCheck.TrueStatements.Add(
				CodeDomEx.Method(CodeDomEx.Prop(EncodingTRef, "ASCII"), "GetBytes", 
					CodeDomEx.Method(CodeDomEx.Prop(request, "Id"), "ToUpper"), 
					CodeDomEx.Zero32, 
					CodeDomEx.Prop(CodeDomEx.Prop(request, "Id"), "Length"), 
					bufferRef, 
					CodeDomEx.Zero32));

			// The returned dma is kept for loading the record if the match check below passes.
			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(ulong), "tempDMA",
				CodeDomEx.Method(RecordTRef, "IndexBest", dbcurRef, CodeDomEx.Prop(indicesRef, "Native"), bufferRef)
			));
			var tempDMARef = new CodeVariableReferenceExpression("tempDMA");

			// The buffer is read back only up to Strlen, so trailing zero bytes are left out of
			// the comparison.
			paramCheck.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(string), "foundId",
				CodeDomEx.Method(CodeDomEx.Prop(EncodingTRef, "ASCII"), "GetString", bufferRef, CodeDomEx.Zero32, 
					CodeDomEx.Method(HelpersTRef, "Strlen", bufferRef))
			));
			var foundIdRef = new CodeVariableReferenceExpression("foundId");

			// The match ignores case, since the buffer held the upper-cased id while request.Id
			// keeps the caller's casing.
			CodeConditionStatement foundCondition = new CodeConditionStatement(CodeDomEx.Method(StringTRef, "Equals", foundIdRef, CodeDomEx.Prop(request, "Id"), CodeDomEx.Field(StringCompTRef, "InvariantCultureIgnoreCase")));
			paramCheck.TrueStatements.Add(foundCondition);

			foundCondition.TrueStatements.Add(new CodeVariableDeclarationStatement(typeof(RefMMD), "mmd", new CodeSnippetExpression("default")));
			var mmdRef = new CodeVariableReferenceExpression("mmd");

			CodeTryCatchFinallyStatement tryCatch = new CodeTryCatchFinallyStatement();
			foundCondition.TrueStatements.Add(tryCatch);
			tryCatch.TryStatements.Add(new CodeAssignStatement(mmdRef, 
				CodeDomEx.Method(RefMMDTRef, "GetMMD", dbcurRef, tempDMARef)));

			// The local here is named item, through itemParameterName, unlike Get, which names it
			// after the screen.
			tryCatch.TryStatements.Add(new CodeVariableDeclarationStatement(className, itemParameterName, new CodeObjectCreateExpression(className)));
			var itemRef = new CodeVariableReferenceExpression(itemParameterName);
			var mappingRef = new CodeTypeReferenceExpression(mappingName);

			tryCatch.TryStatements.Add(CodeDomEx.Method(mappingRef, "Retrieve",
				mmdRef, itemRef,
				new CodeBinaryOperatorExpression(CodeDomEx.Prop(request, "RequiredFields"), CodeBinaryOperatorType.ValueEquality, new CodePrimitiveExpression(null)),
				new CodeSnippetExpression("request.RequiredFields != null ? new HashSet<string>(request.RequiredFields) : null"),
				new CodeSnippetExpression("request.RequiredFields != null ? new HashSet<string>(request.RequiredFields) : null")
			));

			tryCatch.TryStatements.Add(new CodeVariableDeclarationStatement(typeof(JObject), "result", CodeDomEx.Method(JObjectTRef, "FromObject", itemRef)));
			var responseItemRef = new CodeVariableReferenceExpression("result");

			tryCatch.TryStatements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateSuccess", responseItemRef)));

			tryCatch.FinallyStatements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(
					new CodeBinaryOperatorExpression(mmdRef, CodeBinaryOperatorType.IdentityInequality, new CodePrimitiveExpression(null)),
					CodeBinaryOperatorType.BooleanAnd,
					new CodeBinaryOperatorExpression(CodeDomEx.Prop(mmdRef, "Native"), CodeBinaryOperatorType.IdentityInequality, CodeDomEx.Prop(IntPtrTRef, "Zero"))),
				new CodeExpressionStatement(CodeDomEx.Method(mmdRef, "Dispose"))
			));

			// An id with no matching index entry gets an error whose text quotes the requested id.
			foundCondition.FalseStatements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateError", new CodeSnippetExpression("$\"No item with id '{request.Id}' found\""))
			));

			method.Statements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateError", new CodePrimitiveExpression("Bad Request"))
			));

			return method;
		}

		// Creates the "post" route method for a given item.
		static CodeMemberMethod CreatePostMethod(FileEntry fileEntry, CodeTypeReferenceExpression controllerRef, string className, string mappingName, string propName, string fieldName) {
			var method = new CodeMemberMethod {
				Name = "Post",
				ReturnType = new CodeTypeReference(typeof(string)),
				Attributes = MemberAttributes.Static
			};

			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ManagedPWS), "pws"));
			var pwsRef = new CodeVariableReferenceExpression("pws");
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(JToken), "data"));
			var dataRef = new CodeVariableReferenceExpression("data");
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ClaimsPrincipal), "claimsPrincipal"));

			// The emitted Post deserialises the whole body into the model class, creates a new
			// record with RefMMD.MakeMMD on the entry's File, and fills any empty indexed id from
			// the screen counter. It then stores only the properties named in the body, saves the
			// record and returns the id.
			method.Statements.Add(new CodeVariableDeclarationStatement(className, itemParameterName, CodeDomEx.Method(dataRef, "ToObject<" + className + ">")));
			var item = new CodeVariableReferenceExpression(itemParameterName);

			method.Statements.Add(new CodeVariableDeclarationStatement(typeof(ushort), "dbcur", CodeDomEx.Prop(pwsRef, "dbapl")));
			var dbcurRef = new CodeVariableReferenceExpression("dbcur");

			method.Statements.Add(new CodeVariableDeclarationStatement(typeof(RefMMD), "itemMMD", new CodeSnippetExpression("default")));
			var mmdRef = new CodeVariableReferenceExpression("itemMMD");

			CodeTryCatchFinallyStatement tryCatch = new CodeTryCatchFinallyStatement();
			method.Statements.Add(tryCatch);

			// The record is created inside the try, so the finally block disposes it even when a
			// later step throws.
			tryCatch.TryStatements.Add(new CodeAssignStatement(mmdRef,
				CodeDomEx.Method(RefMMDTRef, "MakeMMD", dbcurRef, CodeDomEx.Method(ManagedGlDataTRef, propName + "File", dbcurRef))));

			tryCatch.TryStatements.Add(new CodeVariableDeclarationStatement(typeof(string), "id", CodeDomEx.Null));
			var idRef = new CodeVariableReferenceExpression("id");

			// GenerateWebServices skips entries without index definitions, so this branch does not
			// run on the path shown.
			if (fileEntry.IndexDefs.Count == 0) {
				tryCatch.TryStatements.Add(new CodeCommentStatement("No index fields"));
			}
			else {
				// One id block is emitted per index definition, in dictionary order. Each block
				// assigns id, so after several blocks id holds the value from the last fixed or
				// elastic index.
				foreach (var def in fileEntry.IndexDefs.Values) {
					if (def.Type == IndexType.Elastic) {
						// First throws when no elastic property has the index's field name, so an
						// index pointing at a missing elastic field stops generation.
						ElasticFieldDef fdef = fileEntry.ElasticProperties.Values.First(d => d.FieldName == def.FieldName);
						if (fdef.IsCollection == ElasticCollectionType.Collection || fdef.IsCollection == ElasticCollectionType.ComplexType) {

							// A list that is null or empty gets a new counter id as its first
							// element. Otherwise the existing first element is taken as the id.
							// For example, ["A7","B2"] gives id A7 and the list is not changed.
							CodeConditionStatement condition = new CodeConditionStatement(
								new CodeBinaryOperatorExpression(
									new CodeBinaryOperatorExpression(CodeDomEx.Prop(item, fdef.PublicName), CodeBinaryOperatorType.ValueEquality, CodeDomEx.Null),
									CodeBinaryOperatorType.BooleanOr,
									new CodeBinaryOperatorExpression(CodeDomEx.Prop(CodeDomEx.Prop(item, fdef.PublicName), "Count"), CodeBinaryOperatorType.ValueEquality, CodeDomEx.Zero32)));

							tryCatch.TryStatements.Add(condition);

							condition.TrueStatements.Add(new CodeConditionStatement(
								new CodeBinaryOperatorExpression(
									CodeDomEx.Prop(item, fdef.PublicName),
									CodeBinaryOperatorType.ValueEquality,
									CodeDomEx.Null
								),
								new CodeAssignStatement(
									CodeDomEx.Prop(item, fdef.PublicName),
									new CodeObjectCreateExpression(typeof(List<String>))
								)
							));

							// The counter call receives the database, the controller's screenName
							// and idPromptLabel, a zero, the ManagedGlobal.StationIdP value and an
							// empty string. The string it returns becomes the id.
							condition.TrueStatements.Add(new CodeAssignStatement(
								idRef,
								CodeDomEx.Method(ModScrnTRef, "GetModscreenCounter",
									dbcurRef,
									CodeDomEx.Field(controllerRef, "screenName"),
									CodeDomEx.Field(controllerRef, "idPromptLabel"),
									CodeDomEx.Zero32,
									CodeDomEx.Field(ManagedGlobalTRef, "StationIdP"),
									CodeDomEx.EmptyString
								)
							));

							condition.TrueStatements.Add(new CodeExpressionStatement(
								CodeDomEx.Method(CodeDomEx.Prop(item, fdef.PublicName), "Add",
									idRef
								)
							));

							condition.FalseStatements.Add(new CodeAssignStatement(
								idRef,
								CodeDomEx.Index(CodeDomEx.Prop(item, fdef.PublicName), CodeDomEx.Zero32)
							));
						}
						else {
							// A single-valued elastic index follows the same pattern: an empty or
							// null property gets a counter value written into it, and a filled one
							// supplies the id as is.
							CodeConditionStatement condition = new CodeConditionStatement(
								CodeDomEx.Method(StringTRef, "IsNullOrEmpty", CodeDomEx.Prop(item, fdef.PublicName)));
							tryCatch.TryStatements.Add(condition);

							condition.TrueStatements.Add(new CodeAssignStatement(
								idRef,
								CodeDomEx.Method(ModScrnTRef, "GetModscreenCounter",
									dbcurRef,
									CodeDomEx.Field(controllerRef, "screenName"),
									CodeDomEx.Field(controllerRef, "idPromptLabel"),
									CodeDomEx.Zero32,
									CodeDomEx.Field(ManagedGlobalTRef, "StationIdP"),
									CodeDomEx.EmptyString
								)
							));

							condition.TrueStatements.Add(new CodeAssignStatement(
								CodeDomEx.Prop(item, fdef.PublicName),
								idRef
							));
							condition.FalseStatements.Add(new CodeAssignStatement(
								idRef,
								CodeDomEx.Prop(item, fdef.PublicName)
							));
						}
					}
					else if (def.Type == IndexType.Fixed) {
						// Fixed index fields are looked up by the index's field name with the
						// dictionary indexer, which throws KeyNotFoundException when the name is
						// missing.
						var fdef = fileEntry.FixedProperties[def.FieldName];
						CodeConditionStatement condition = new CodeConditionStatement(
							CodeDomEx.Method(StringTRef, "IsNullOrEmpty", CodeDomEx.Prop(item, fdef.PublicName)));

						tryCatch.TryStatements.Add(condition);

						// A null property is set to the empty string before the counter id
						// replaces it on the next line.
						condition.TrueStatements.Add(new CodeConditionStatement(
							new CodeBinaryOperatorExpression(
								CodeDomEx.Prop(item, fdef.PublicName),
								CodeBinaryOperatorType.ValueEquality,
								CodeDomEx.Null
							),
							new CodeAssignStatement(
								CodeDomEx.Prop(item, fdef.PublicName),
								CodeDomEx.EmptyString
							)
						));
						condition.TrueStatements.Add(new CodeAssignStatement(
							idRef,
							CodeDomEx.Method(ModScrnTRef, "GetModscreenCounter",
									dbcurRef,
									CodeDomEx.Field(controllerRef, "screenName"),
									CodeDomEx.Field(controllerRef, "idPromptLabel"),
									CodeDomEx.Zero32,
									CodeDomEx.Field(ManagedGlobalTRef, "StationIdP"),
									CodeDomEx.EmptyString
							)
						));

						condition.TrueStatements.Add(new CodeAssignStatement(
							CodeDomEx.Prop(item, fdef.PublicName),
							idRef
						));
						condition.FalseStatements.Add(new CodeAssignStatement(
							idRef,
							CodeDomEx.Prop(item, fdef.PublicName)
						));
					}
					else if (def.Type == IndexType.Relational) {
						// Relational indexes only leave a comment in the emitted code and do not
						// affect the id.
						var fdef = fileEntry.RelationProperties[def.FieldName];
						tryCatch.TryStatements.Add(new CodeCommentStatement("Relational field index: '" + def.FieldName + "'"));
					}
					else {
						tryCatch.TryStatements.Add(new CodeCommentStatement("Unknown field index: '" + def.FieldName + "'"));
					}
				}
			}

			// The set holds the names of the top-level properties present in the JSON body. The
			// set is case-sensitive, so a property is stored only when the body spells its name
			// exactly as the mapping's Id string, for example "Name" and not "name".
			tryCatch.TryStatements.Add(new CodeVariableDeclarationStatement(typeof(HashSet<string>), "fields",
							new CodeObjectCreateExpression(typeof(HashSet<string>),
								CodeDomEx.Method(
								CodeDomEx.Method(CodeDomEx.Method(dataRef, "Children"), "OfType<JProperty>"),
								"Select", new CodeSnippetExpression("p => p.Name")
								))));

			var fieldsRef = new CodeVariableReferenceExpression("fields");

			var mappingRef = new CodeTypeReferenceExpression(mappingName);
			// With includeAll false, Store writes only the members whose Id string appears in
			// fields. The same set filters relations. Members absent from the body keep whatever
			// MakeMMD put in the new record.
			tryCatch.TryStatements.Add(CodeDomEx.Method(mappingRef, "Store",
				mmdRef,
				item,
				CodeDomEx.False,
				fieldsRef,
				fieldsRef
			));

			// The record is saved before the success response is built, so an exception while
			// saving reaches the caller without a success result.
			tryCatch.TryStatements.Add(CodeDomEx.Method(mmdRef, "SaveMMDAndDump", dbcurRef));
			// The message has the form "Id is " + id, and the id is also passed as a second
			// argument. When no index block assigned it, id is still null and the message ends
			// with "Id is ".
			tryCatch.TryStatements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateSuccess",
					new CodeBinaryOperatorExpression(
						new CodePrimitiveExpression("Id is "),
						CodeBinaryOperatorType.Add,
						idRef
					),
					idRef
				)
			));

			// Same disposal guard as in Get, run whether Store, the save or the return step failed
			// or not.
			tryCatch.FinallyStatements.Add(new CodeConditionStatement(
				new CodeBinaryOperatorExpression(
					new CodeBinaryOperatorExpression(mmdRef, CodeBinaryOperatorType.IdentityInequality, new CodePrimitiveExpression(null)),
					CodeBinaryOperatorType.BooleanAnd,
					new CodeBinaryOperatorExpression(CodeDomEx.Prop(mmdRef, "Native"), CodeBinaryOperatorType.IdentityInequality, CodeDomEx.Prop(IntPtrTRef, "Zero"))),
				new CodeExpressionStatement(CodeDomEx.Method(mmdRef, "Dispose"))
			));

			return method;
		}

		// Creates the "put" route method for a given item.
		static CodeMemberMethod CreatePutMethod(FileEntry fileEntry, CodeTypeReferenceExpression controllerRef, string className, string mappingName, string propName, string fieldName) {
			// The emitted Put ignores its arguments and answers every call with a "Not
			// Implemented" error.
			var retype = new CodeTypeReference(typeof(string));

			var method = new CodeMemberMethod {
				Name = "Put",
				ReturnType = retype,
				Attributes = MemberAttributes.Static
			};

			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ManagedPWS), "pws"));
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(JToken), "data"));
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ClaimsPrincipal), "claimsPrincipal"));

			method.Statements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateError", new CodePrimitiveExpression("Not Implemented"))
				));

			return method;
		}

		// Creates the "patch" route method for a given item.
		static CodeMemberMethod CreatePatchMethod(FileEntry fileEntry, CodeTypeReferenceExpression controllerRef, string className, string mappingName, string propName, string fieldName) {
			// The emitted Patch likewise returns a "Not Implemented" error. Its Static attribute
			// is set after construction, which gives the same emitted member as setting it in the
			// initializer.
			var retype = new CodeTypeReference(typeof(string));

			var method = new CodeMemberMethod {
				Name = "Patch",
				ReturnType = retype,
			};

			method.Attributes = MemberAttributes.Static;

			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ManagedPWS), "pws"));
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(JToken), "data"));
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(ClaimsPrincipal), "claimsPrincipal"));

			method.Statements.Add(new CodeMethodReturnStatement(
				CodeDomEx.Method(ResponsesTRef, "CreateError", new CodePrimitiveExpression("Not Implemented"))
				));

			return method;
		}

		// Turns a public property name into a backing field name.
		public static string ToFieldName(this string self) {
			// Skips any characters before the first letter, then lower-cases the first letter or
			// leading run of capitals. For example, "CustomerID" becomes "customerID", "URLPath"
			// becomes "urlPath" and "ID" becomes "id". A name without letters, such as "123", is
			// returned as is.
			int start = 0;
			for (; start < self.Length; start++) {
				if (char.IsLetter(self[start]))
					break;
			}

			if (start == self.Length)
				return self;

			// A name whose first letter is already lower case can't be told apart from its
			// property, so it gets an underscore prefix instead. For example "name" becomes
			// "_name", and "_x" becomes "__x".
			if (char.IsLower(self[start]))
				return "_" + self;

			// end moves past the run of capitals that starts at the first letter. For "URLPath" it
			// stops at index 4, on 'a'.
			int end = start + 1;
			for (; end < self.Length; end++) {
				if (!char.IsUpper(self[end]))
					break;
			}

			// An all-capitals name is lower-cased entirely, including any leading non-letters,
			// which ToLower leaves unchanged. So "ID" gives "id" and "_AB" gives "_ab".
			if (end == self.Length)
				return self.ToLower();

			// Only the run is lowered. "URL2" lowers all three capitals, giving "url2", because
			// '2' is not a lower-case letter. "_Abc" lowers just the 'A', giving "_abc".
			var chars = self.ToCharArray();
			// A leading run of capitals keeps its last letter when it starts the next word.
			int stop = end - start > 1 && char.IsLower(self[end]) ? end - 1 : end;
			for (int i = start; i < stop; i++)
				chars[i] = char.ToLower(chars[i]);

			return new string(chars);
		}
	}
}

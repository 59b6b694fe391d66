namespace Belrelor.Records.FieldIndices {

	/// <summary>
	/// Fixed slots here are five 2-byte values packed one after another, at offsets -2, -4, -6, -8
	/// and -10, so the fixed area spans 10 bytes.
	/// </summary>
	public class MemorizeFields {

		/// <summary>
		/// Each offset equals minus the running total of slot sizes up to and including that slot.
		/// Inserting, removing or resizing a slot therefore shifts every offset after it, and the
		/// Size property and the accessor width must be changed with it.
		/// </summary>
		public class FixedFields {
			/// <summary>
			/// These are get-only properties, not const fields, so each read runs the getter. Other
			/// assemblies pick up a changed value without recompiling. The values cannot serve as
			/// switch case labels or attribute arguments, because they are not compile-time
			/// constants.
			/// </summary>
			public static int Flag { get { return -2; } }
			public static int FlagSize { get { return 2; } }
			/// <summary>
			/// MaxIssues follows Flag's 2 bytes, so its offset is -(2 + 2) = -4. The same step
			/// gives -6, -8 and -10 for the three slots below.
			/// </summary>
			public static int MaxIssues { get { return -4; } }
			public static int MaxIssuesSize { get { return 2; } }
			public static int IssuesCount { get { return -6; } }
			public static int IssuesCountSize { get { return 2; } }
			/// <summary>
			/// The date slots are 2 bytes wide and their accessors hand back the raw ushort. No
			/// conversion to a calendar date happens here, so any meaning of the number belongs to
			/// the caller.
			/// </summary>
			public static int NextIssueDate { get { return -8; } }
			public static int NextIssueDateSize { get { return 2; } }
			public static int LastIssuedDate { get { return -10; } }
			public static int LastIssuedDateSize { get { return 2; } }

			/// <summary>
			/// Getter and setter both go through the Flag property, so changing that number moves
			/// every read and write made through these helpers together.
			/// </summary>
			public static ushort GetFlag(IMMD record) {
				return record.GetFixedFieldU16(Flag);
			}
			/// <summary>
			/// The value is written unchanged into the 2-byte slot; any range check or bit meaning
			/// of the flag is left to the record or the caller.
			/// </summary>
			public static void SetFlag(IMMD record, ushort value) {
				record.PutFixedFieldU16(Flag, value);
			}
			/// <summary>
			/// The accessor width follows the Size property: a 2-byte slot uses the U16 calls and
			/// exposes ushort, so values run from 0 to 65535.
			/// </summary>
			public static ushort GetMaxIssues(IMMD record) {
				return record.GetFixedFieldU16(MaxIssues);
			}
			public static void SetMaxIssues(IMMD record, ushort value) {
				record.PutFixedFieldU16(MaxIssues, value);
			}
			public static ushort GetIssuesCount(IMMD record) {
				return record.GetFixedFieldU16(IssuesCount);
			}
			public static void SetIssuesCount(IMMD record, ushort value) {
				record.PutFixedFieldU16(IssuesCount, value);
			}
			public static ushort GetNextIssueDate(IMMD record) {
				return record.GetFixedFieldU16(NextIssueDate);
			}
			public static void SetNextIssueDate(IMMD record, ushort value) {
				record.PutFixedFieldU16(NextIssueDate, value);
			}
			public static ushort GetLastIssuedDate(IMMD record) {
				return record.GetFixedFieldU16(LastIssuedDate);
			}
			public static void SetLastIssuedDate(IMMD record, ushort value) {
				record.PutFixedFieldU16(LastIssuedDate, value);
			}
		}

		/// <summary>
		/// Variable-field numbers are counted separately from the negative fixed offsets and start
		/// at 1, so IssueInterval = 1 does not overlap the Flag slot at -2.
		/// </summary>
		public class Fields {
			public static int IssueInterval { get { return 1; } }
			public static int Description { get { return 2; } }
		}

		/// <summary>
		/// Relation numbers live in their own range starting at 1, separate from Fields, even
		/// though Document and IssueInterval share the number 1.
		/// </summary>
		public class Rels {
			public static int Document { get { return 1; } }
		}
	}

	/// <summary>
	/// The name record has a single 2-byte fixed slot, so its fixed area is just the Flag at -2.
	/// </summary>
	public class NameFields {

		public class FixedFields {
			public static int Flag { get { return -2; } }
			public static int FlagSize { get { return 2; } }

			public static ushort GetFlag(IMMD record) {
				return record.GetFixedFieldU16(Flag);
			}
			public static void SetFlag(IMMD record, ushort value) {
				record.PutFixedFieldU16(Flag, value);
			}
		}

		public class Fields {
			/// <summary>
			/// Field numbers run without gaps from 1 to 31. Shifting or reusing a number changes
			/// which field every caller through this property reads or writes, so new entries go
			/// after the last one.
			/// </summary>
			public static int IdNumber { get { return 1; } }
			public static int Name { get { return 2; } }
			public static int AlphaName { get { return 3; } }
			public static int Address { get { return 4; } }
			public static int City { get { return 5; } }
			public static int State { get { return 6; } }
			public static int Zip { get { return 7; } }
			public static int Country { get { return 8; } }
			public static int Telephone { get { return 9; } }
			public static int Comments { get { return 10; } }
			/// <summary>
			/// Ten consecutive slots sit at 11 to 20, so VarVarN = 11 + N; for example, VarVar7
			/// returns 18. Numbering then resumes at 21 with TelephoneLabel.
			/// </summary>
			public static int VarVar0 { get { return 11; } }
			public static int VarVar1 { get { return 12; } }
			public static int VarVar2 { get { return 13; } }
			public static int VarVar3 { get { return 14; } }
			public static int VarVar4 { get { return 15; } }
			public static int VarVar5 { get { return 16; } }
			public static int VarVar6 { get { return 17; } }
			public static int VarVar7 { get { return 18; } }
			public static int VarVar8 { get { return 19; } }
			public static int VarVar9 { get { return 20; } }
			public static int TelephoneLabel { get { return 21; } }
			public static int Email { get { return 22; } }
			public static int Internet { get { return 23; } }
			public static int TelephoneExtension { get { return 24; } }
			public static int TelephoneCountry { get { return 25; } }
			public static int County { get { return 26; } }
			public static int Map { get { return 27; } }
			public static int SignatureFile { get { return 28; } }
			public static int ObsPassword { get { return 29; } }
			public static int ObsQuestion { get { return 30; } }
			public static int GeoCode { get { return 31; } }
		}

		public class Rels {
			/// <summary>
			/// Customer, Vendor and Employee take relation numbers 1 to 3 in this record's own
			/// relation range.
			/// </summary>
			public static int Customer { get { return 1; } }
			public static int Vendor { get { return 2; } }
			public static int Employee { get { return 3; } }
		}
	}

	/// <summary>
	/// Only a Fields group is declared for this record kind; it has no fixed slots or relations
	/// here.
	/// </summary>
	public class PatriciaFields {

		public class Fields {
			/// <summary>
			/// The number inside each name is not the value returned: _16384 yields 320 and _32768
			/// yields 33. Callers get the returned value, so go by it rather than the name.
			/// </summary>
			public static int _16384 { get { return 320; } }
			public static int _32768 { get { return 33; } }
		}
	}

	public class PJFields {

		/// <summary>
		/// Slot order differs between record kinds: here EndDate comes first at -2 and Flag second
		/// at -4, unlike MemorizeFields, where Flag is at -2. Offsets therefore cannot be shared
		/// across classes.
		/// </summary>
		public class FixedFields {
			/// <summary>
			/// EndDate has only an offset and a size, with no Get/Set pair. Reading it means
			/// passing EndDate to the record's fixed-field calls directly, with a 2-byte width.
			/// </summary>
			public static int EndDate { get { return -2; } }
			public static int EndDateSize { get { return 2; } }
			public static int Flag { get { return -4; } }
			public static int FlagSize { get { return 2; } }

			public static ushort GetFlag(IMMD record) {
				return record.GetFixedFieldU16(Flag);
			}
			public static void SetFlag(IMMD record, ushort value) {
				record.PutFixedFieldU16(Flag, value);
			}
		}

		public class Fields {
			/// <summary>
			/// Field numbers run without gaps from 1 to 64. New entries appended at 65 leave every
			/// existing number where it is.
			/// </summary>
			public static int CheckNumber { get { return 1; } }
			public static int Units { get { return 2; } }
			public static int UnitsDescription { get { return 3; } }
			public static int Rate { get { return 4; } }
			public static int PrepaidAmount { get { return 5; } }
			public static int PrepaidDescription { get { return 6; } }
			public static int NontaxedAmount { get { return 7; } }
			public static int NontaxedDescription { get { return 8; } }
			public static int Salary { get { return 9; } }
			public static int MiscAmount { get { return 10; } }
			public static int MiscDescription { get { return 11; } }
			public static int GrossPayTransNum { get { return 12; } }
			public static int FicaEmployeeTransNum { get { return 13; } }
			public static int FicaEmployerTransNum { get { return 14; } }
			public static int SdiEmployeeTransNum { get { return 15; } }
			public static int FedItTransNum { get { return 16; } }
			public static int StateItTransNum { get { return 17; } }
			public static int LocalItTransNum { get { return 18; } }
			public static int MiscDeductionTransNum { get { return 19; } }
			public static int FuiTransNum { get { return 20; } }
			public static int SuiEmployeeTransNum { get { return 21; } }
			public static int EmployerTaxTransNum { get { return 22; } }
			public static int NetPayTransNum { get { return 23; } }
			public static int Department { get { return 24; } }
			public static int Job { get { return 25; } }
			public static int State { get { return 26; } }
			public static int Period { get { return 27; } }
			public static int CheckDescription { get { return 28; } }
			public static int PretaxDeductionTransNum { get { return 29; } }
			public static int MedicareEmployeeTransNum { get { return 30; } }
			public static int MedicareEmployerTransNum { get { return 31; } }
			public static int PretaxDedCounter { get { return 32; } }
			public static int OtherDedCounter { get { return 33; } }
			public static int SuiEmployerTransNum { get { return 34; } }
			public static int WagesType { get { return 35; } }
			public static int WagesComp { get { return 36; } }
			public static int PretaxDedType { get { return 37; } }
			public static int EmployerOnlyDescription { get { return 38; } }
			public static int EmployerOnlyTransNum { get { return 39; } }
			public static int EmployerOnlyCounter { get { return 40; } }
			public static int MiscWagesCounter { get { return 41; } }
			public static int SdiEmployerTransNum { get { return 42; } }
			public static int EicTransNum { get { return 43; } }
			/// <summary>
			/// The ten VarVar slots sit at 44 to 53, so VarVarN = 44 + N; VarVar9 is 53, and Memo
			/// follows at 54.
			/// </summary>
			public static int VarVar0 { get { return 44; } }
			public static int VarVar1 { get { return 45; } }
			public static int VarVar2 { get { return 46; } }
			public static int VarVar3 { get { return 47; } }
			public static int VarVar4 { get { return 48; } }
			public static int VarVar5 { get { return 49; } }
			public static int VarVar6 { get { return 50; } }
			public static int VarVar7 { get { return 51; } }
			public static int VarVar8 { get { return 52; } }
			public static int VarVar9 { get { return 53; } }
			public static int Memo { get { return 54; } }
			public static int WagesCode { get { return 55; } }
			public static int Oth1EmployeeTransNum { get { return 56; } }
			public static int Oth1EmployerTransNum { get { return 57; } }
			public static int Oth2EmployeeTransNum { get { return 58; } }
			public static int Oth2EmployerTransNum { get { return 59; } }
			public static int PretaxW2Code { get { return 60; } }
			public static int EmployerOnlyW2Code { get { return 61; } }
			public static int MiscDeductionW2Code { get { return 62; } }
			public static int PflEmployeeTransNum { get { return 63; } }
			public static int PflEmployerTransNum { get { return 64; } }
		}

		public class Rels {
			/// <summary>
			/// Relation numbers 1 and 2 are independent of the field numbers 1 and 2 above.
			/// </summary>
			public static int Tj { get { return 1; } }
			public static int Tt { get { return 2; } }
		}
	}

	/// <summary>
	/// Each of the small classes that follow declares only the field numbers shown and nothing
	/// else.
	/// </summary>
	public class POSFields {

		public class Fields {
			public static int Si { get { return 1; } }
		}
	}

	public class PreferencesFields {

		public class Fields {
			/// <summary>
			/// The one named field here is 8, not 1, so numbering in a Fields group need not start
			/// at 1 or be complete.
			/// </summary>
			public static int Us { get { return 8; } }
		}
	}

	public class ReceiverFields {

		public class Fields {
			public static int Pn { get { return 1; } }
		}
	}

	public class RegistryFields {

		public class Fields {
			/// <summary>
			/// Key1 to Key5 take 1 to 5, and Data1 to Data4 follow at 6 to 9, so DataN = 5 + N; for
			/// example, Data3 = 8.
			/// </summary>
			public static int Key1 { get { return 1; } }
			public static int Key2 { get { return 2; } }
			public static int Key3 { get { return 3; } }
			public static int Key4 { get { return 4; } }
			public static int Key5 { get { return 5; } }
			public static int Data1 { get { return 6; } }
			public static int Data2 { get { return 7; } }
			public static int Data3 { get { return 8; } }
			public static int Data4 { get { return 9; } }
		}

		public class Rels {
			/// <summary>
			/// Two relations, numbered 1 and 2 in the relation range.
			/// </summary>
			public static int Rel1 { get { return 1; } }
			public static int Rel2 { get { return 2; } }
		}
	}

	public class RepVarsFields {

		public class FixedFields {
			/// <summary>
			/// DataType occupies the first 2 bytes at -2 and Flag the next 2 at -4, giving a 4-byte
			/// fixed area.
			/// </summary>
			public static int DataType { get { return -2; } }
			public static int DataTypeSize { get { return 2; } }
			public static int Flag { get { return -4; } }
			public static int FlagSize { get { return 2; } }

			/// <summary>
			/// Both helpers read and write 2 bytes as ushort, matching DataTypeSize = 2.
			/// </summary>
			public static ushort GetDataType(IMMD record) {
				return record.GetFixedFieldU16(DataType);
			}
			public static void SetDataType(IMMD record, ushort value) {
				record.PutFixedFieldU16(DataType, value);
			}
			public static ushort GetFlag(IMMD record) {
				return record.GetFixedFieldU16(Flag);
			}
			public static void SetFlag(IMMD record, ushort value) {
				record.PutFixedFieldU16(Flag, value);
			}
		}

		public class Fields {
			/// <summary>
			/// Thirteen field numbers run without gaps from 1 to 13.
			/// </summary>
			public static int File { get { return 1; } }
			public static int Field { get { return 2; } }
			public static int RelationTo { get { return 3; } }
			public static int IndexName { get { return 4; } }
			public static int Translation { get { return 5; } }
			public static int Title { get { return 6; } }
			public static int Mask { get { return 7; } }
			public static int MultiValue { get { return 8; } }
			public static int Comments { get { return 9; } }
			public static int Declaration { get { return 10; } }
			public static int EofTest { get { return 11; } }
			public static int HotspotDma { get { return 12; } }
			public static int HotspotScreen { get { return 13; } }
		}
	}

	public class SalesContract2Fields {

		public class Fields {
			/// <summary>
			/// These numbers are not consecutive (9, 17, 20 to 26, 28, 30, 31, 42). Only the listed
			/// positions are named, and every number between them is left unnamed here.
			/// </summary>
			public static int Nm { get { return 9; } }
			public static int Ty { get { return 17; } }
			public static int Qu { get { return 20; } }
			public static int Pu { get { return 21; } }
			public static int Oc { get { return 22; } }
			public static int In { get { return 23; } }
			public static int We { get { return 24; } }
			public static int Ge { get { return 25; } }
			public static int En { get { return 26; } }
			public static int Rg { get { return 28; } }
			public static int Pr { get { return 30; } }
			public static int Pc { get { return 31; } }
			public static int As { get { return 42; } }
		}
	}

	public class SeedUsageFields {

		public class Fields {
			/// <summary>
			/// The one named field in each of these two classes is 29 and 43 respectively.
			/// </summary>
			public static int St { get { return 29; } }
		}
	}

	public class SeedUseFields {

		public class Fields {
			public static int Id { get { return 43; } }
		}
	}

	public class ShipperFields {

		public class FixedFields {
			/// <summary>
			/// Only an offset and a size are declared for Date, so it is read by passing this
			/// offset to the record with a 2-byte width.
			/// </summary>
			public static int Date { get { return -2; } }
			public static int DateSize { get { return 2; } }
		}

		public class Fields {
			public static int Number { get { return 1; } }
			public static int Description { get { return 2; } }
			public static int FlagString { get { return 3; } }
		}

		public class Rels {
			/// <summary>
			/// A single relation at number 1.
			/// </summary>
			public static int So { get { return 1; } }
		}
	}

	public class ShipTableFields {

		public class Fields {
			public static int Name { get { return 1; } }
			public static int Rate { get { return 2; } }
		}
	}

	public class StateSalesTaxFields {

		public class FixedFields {
			/// <summary>
			/// Slot widths are mixed, so the offsets step unevenly. StateCode takes 2 bytes at -2.
			/// SalesTaxRate takes 4, ending at -(2 + 4) = -6. UseTaxRate takes 4 more, ending at
			/// -(6 + 4) = -10, for a 10-byte fixed area.
			/// </summary>
			public static int StateCode { get { return -2; } }
			public static int StateCodeSize { get { return 2; } }
			public static int SalesTaxRate { get { return -6; } }
			public static int SalesTaxRateSize { get { return 4; } }
			public static int UseTaxRate { get { return -10; } }
			public static int UseTaxRateSize { get { return 4; } }

			/// <summary>
			/// StateCode is a 2-byte slot, so it uses the U16 calls and ushort values.
			/// </summary>
			public static ushort GetStateCode(IMMD record) {
				return record.GetFixedFieldU16(StateCode);
			}
			public static void SetStateCode(IMMD record, ushort value) {
				record.PutFixedFieldU16(StateCode, value);
			}
			/// <summary>
			/// Four-byte slots use GetFixedField32/PutFixedField32 and expose a signed int, unlike
			/// the unsigned 2-byte accessors, so negative values are possible through these
			/// helpers.
			/// </summary>
			public static int GetSalesTaxRate(IMMD record) {
				return record.GetFixedField32(SalesTaxRate);
			}
			public static void SetSalesTaxRate(IMMD record, int value) {
				record.PutFixedField32(SalesTaxRate, value);
			}
			public static int GetUseTaxRate(IMMD record) {
				return record.GetFixedField32(UseTaxRate);
			}
			public static void SetUseTaxRate(IMMD record, int value) {
				record.PutFixedField32(UseTaxRate, value);
			}
		}

		public class Fields {
			/// <summary>
			/// Field numbers 1 and 2 are unrelated to the fixed offsets above.
			/// </summary>
			public static int PostalCode { get { return 1; } }
			public static int StateName { get { return 2; } }
		}

		public class Rels {
			public static int Gl { get { return 1; } }
		}
	}

	public class SubTaskFields {

		public class FixedFields {
			/// <summary>
			/// The running total gives each offset. Flag ends at 2 bytes. Then come Expense +8 =
			/// 10, Income +8 = 18, StartDate +2 = 20, CompletionDate +2 = 22, PercentOfTask +2 =
			/// 24, PercentCompletion +4 = 28, TaskAmount +8 = 36, ChangeOrderAmount +8 = 44,
			/// Retainage +8 = 52, InventoryAmount +8 = 60 and Burden +8 = 68. The fixed area is
			/// therefore 68 bytes.
			/// </summary>
			public static int Flag { get { return -2; } }
			public static int FlagSize { get { return 2; } }
			public static int Expense { get { return -10; } }
			public static int ExpenseSize { get { return 8; } }
			public static int Income { get { return -18; } }
			public static int IncomeSize { get { return 8; } }
			/// <summary>
			/// StartDate and CompletionDate have offsets and sizes but no Get/Set pair; they are
			/// read with the 2-byte width through the record directly.
			/// </summary>
			public static int StartDate { get { return -20; } }
			public static int StartDateSize { get { return 2; } }
			public static int CompletionDate { get { return -22; } }
			public static int CompletionDateSize { get { return 2; } }
			/// <summary>
			/// PercentOfTask is a 2-byte unsigned slot and PercentCompletion a 4-byte signed one,
			/// so the two percentages use different accessor types and ranges.
			/// </summary>
			public static int PercentOfTask { get { return -24; } }
			public static int PercentOfTaskSize { get { return 2; } }
			public static int PercentCompletion { get { return -28; } }
			public static int PercentCompletionSize { get { return 4; } }
			public static int TaskAmount { get { return -36; } }
			public static int TaskAmountSize { get { return 8; } }
			public static int ChangeOrderAmount { get { return -44; } }
			public static int ChangeOrderAmountSize { get { return 8; } }
			public static int Retainage { get { return -52; } }
			public static int RetainageSize { get { return 8; } }
			public static int InventoryAmount { get { return -60; } }
			public static int InventoryAmountSize { get { return 8; } }
			public static int Burden { get { return -68; } }
			public static int BurdenSize { get { return 8; } }

			public static ushort GetFlag(IMMD record) {
				return record.GetFixedFieldU16(Flag);
			}
			public static void SetFlag(IMMD record, ushort value) {
				record.PutFixedFieldU16(Flag, value);
			}
			/// <summary>
			/// Eight-byte slots use GetFixedField64/PutFixedField64 and expose a signed long,
			/// matching ExpenseSize = 8.
			/// </summary>
			public static long GetExpense(IMMD record) {
				return record.GetFixedField64(Expense);
			}
			public static void SetExpense(IMMD record, long value) {
				record.PutFixedField64(Expense, value);
			}
			public static long GetIncome(IMMD record) {
				return record.GetFixedField64(Income);
			}
			public static void SetIncome(IMMD record, long value) {
				record.PutFixedField64(Income, value);
			}
			/// <summary>
			/// Read and written as ushort to match the 2-byte PercentOfTask slot.
			/// </summary>
			public static ushort GetPercentOfTask(IMMD record) {
				return record.GetFixedFieldU16(PercentOfTask);
			}
			public static void SetPercentOfTask(IMMD record, ushort value) {
				record.PutFixedFieldU16(PercentOfTask, value);
			}
			/// <summary>
			/// Read and written as int to match the 4-byte PercentCompletion slot.
			/// </summary>
			public static int GetPercentCompletion(IMMD record) {
				return record.GetFixedField32(PercentCompletion);
			}
			public static void SetPercentCompletion(IMMD record, int value) {
				record.PutFixedField32(PercentCompletion, value);
			}
			public static long GetTaskAmount(IMMD record) {
				return record.GetFixedField64(TaskAmount);
			}
			public static void SetTaskAmount(IMMD record, long value) {
				record.PutFixedField64(TaskAmount, value);
			}
			public static long GetChangeOrderAmount(IMMD record) {
				return record.GetFixedField64(ChangeOrderAmount);
			}
			public static void SetChangeOrderAmount(IMMD record, long value) {
				record.PutFixedField64(ChangeOrderAmount, value);
			}
			public static long GetRetainage(IMMD record) {
				return record.GetFixedField64(Retainage);
			}
			public static void SetRetainage(IMMD record, long value) {
				record.PutFixedField64(Retainage, value);
			}
			public static long GetInventoryAmount(IMMD record) {
				return record.GetFixedField64(InventoryAmount);
			}
			public static void SetInventoryAmount(IMMD record, long value) {
				record.PutFixedField64(InventoryAmount, value);
			}
			public static long GetBurden(IMMD record) {
				return record.GetFixedField64(Burden);
			}
			public static void SetBurden(IMMD record, long value) {
				record.PutFixedField64(Burden, value);
			}
		}

		public class Fields {
			/// <summary>
			/// InventoryQuantity, ExtendedAmount and BurdenAmount are numbered variable fields,
			/// distinct from the fixed 8-byte InventoryAmount and Burden slots above.
			/// </summary>
			public static int Number { get { return 1; } }
			public static int Description { get { return 2; } }
			public static int Comments { get { return 3; } }
			public static int InventoryQuantity { get { return 4; } }
			public static int ExtendedAmount { get { return 5; } }
			public static int BurdenAmount { get { return 6; } }
		}

		public class Rels {
			/// <summary>
			/// Relations are numbered 1 to 6 without gaps; InventoryAux follows Inventory at 6.
			/// </summary>
			public static int Contractor { get { return 1; } }
			public static int Task { get { return 2; } }
			public static int Gl { get { return 3; } }
			public static int Pc { get { return 4; } }
			public static int Inventory { get { return 5; } }
			public static int InventoryAux { get { return 6; } }
		}
	}

	public class TaxTableFields {

		public class Fields {
			/// <summary>
			/// Two field numbers, 1 and 2, with no fixed slots or relations declared.
			/// </summary>
			public static int State { get { return 1; } }
			public static int Table { get { return 2; } }
		}
	}

	public class TimeTicketFields {

		public class FixedFields {
			/// <summary>
			/// Three 2-byte slots stack at -2, -4 and -6, for a 6-byte fixed area. Only Flag, the
			/// last of them, has Get/Set helpers.
			/// </summary>
			public static int PeriodStartDate { get { return -2; } }
			public static int PeriodStartDateSize { get { return 2; } }
			public static int PeriodEndDate { get { return -4; } }
			public static int PeriodEndDateSize { get { return 2; } }
			public static int Flag { get { return -6; } }
			public static int FlagSize { get { return 2; } }

			public static ushort GetFlag(IMMD record) {
				return record.GetFixedFieldU16(Flag);
			}
			public static void SetFlag(IMMD record, ushort value) {
				record.PutFixedFieldU16(Flag, value);
			}
		}

		public class Fields {
			/// <summary>
			/// Field numbers run without gaps from 1 to 25.
			/// </summary>
			public static int Date { get { return 1; } }
			public static int TimeFrom { get { return 2; } }
			public static int TimeTo { get { return 3; } }
			public static int Units { get { return 4; } }
			public static int Rate { get { return 5; } }
			public static int Department { get { return 6; } }
			public static int Deduction { get { return 7; } }
			public static int Description { get { return 8; } }
			public static int Advance { get { return 9; } }
			public static int LineCode { get { return 10; } }
			public static int WorkComp { get { return 11; } }
			/// <summary>
			/// The VarVar slots here sit at 12 to 21, so VarVarN = 12 + N. This is a different base
			/// from NameFields (11) and PJFields (44), so the formula is per class.
			/// </summary>
			public static int VarVar0 { get { return 12; } }
			public static int VarVar1 { get { return 13; } }
			public static int VarVar2 { get { return 14; } }
			public static int VarVar3 { get { return 15; } }
			public static int VarVar4 { get { return 16; } }
			public static int VarVar5 { get { return 17; } }
			public static int VarVar6 { get { return 18; } }
			public static int VarVar7 { get { return 19; } }
			public static int VarVar8 { get { return 20; } }
			public static int VarVar9 { get { return 21; } }
			public static int WageCode { get { return 22; } }
			public static int JobCost { get { return 23; } }
			public static int JobAmount { get { return 24; } }
			public static int JobBillDate { get { return 25; } }
		}

		public class Rels {
			/// <summary>
			/// Thirteen relations are numbered 1 to 13 without gaps. Pc2 to Pc4 are 7 to 9 and have
			/// no Pc1 entry here.
			/// </summary>
			public static int Name { get { return 1; } }
			public static int Gl { get { return 2; } }
			public static int Spare { get { return 3; } }
			public static int CheckPaidBy { get { return 4; } }
			public static int Category { get { return 5; } }
			public static int Job { get { return 6; } }
			public static int Pc2 { get { return 7; } }
			public static int Pc3 { get { return 8; } }
			public static int Pc4 { get { return 9; } }
			public static int Gj { get { return 10; } }
			public static int JobBillSi { get { return 11; } }
			public static int JobSalesGl { get { return 12; } }
			public static int JobCosGl { get { return 13; } }
		}
	}

	public class TJFields {

		public class FixedFields {
			/// <summary>
			/// Four 2-byte slots sit at -2, -4, -6 and -8, then the 4-byte TimeStamp ends at -(8 +
			/// 4) = -12, for a 12-byte fixed area.
			/// </summary>
			public static int Date { get { return -2; } }
			public static int DateSize { get { return 2; } }
			public static int SourceJournal { get { return -4; } }
			public static int SourceJournalSize { get { return 2; } }
			public static int Flag { get { return -6; } }
			public static int FlagSize { get { return 2; } }
			public static int DateStamp { get { return -8; } }
			public static int DateStampSize { get { return 2; } }
			public static int TimeStamp { get { return -12; } }
			public static int TimeStampSize { get { return 4; } }

			/// <summary>
			/// SourceJournal and Flag are 2-byte slots exposed as ushort; Date and DateStamp have
			/// offsets only.
			/// </summary>
			public static ushort GetSourceJournal(IMMD record) {
				return record.GetFixedFieldU16(SourceJournal);
			}
			public static void SetSourceJournal(IMMD record, ushort value) {
				record.PutFixedFieldU16(SourceJournal, value);
			}
			public static ushort GetFlag(IMMD record) {
				return record.GetFixedFieldU16(Flag);
			}
			public static void SetFlag(IMMD record, ushort value) {
				record.PutFixedFieldU16(Flag, value);
			}
			/// <summary>
			/// TimeStamp is 4 bytes, so it goes through the 32-bit calls and is exposed as a signed
			/// int.
			/// </summary>
			public static int GetTimeStamp(IMMD record) {
				return record.GetFixedField32(TimeStamp);
			}
			public static void SetTimeStamp(IMMD record, int value) {
				record.PutFixedField32(TimeStamp, value);
			}
		}

		public class Fields {
			/// <summary>
			/// Four variable-field numbers, 1 to 4, independent of the relation numbers below.
			/// </summary>
			public static int Amount { get { return 1; } }
			public static int UserId { get { return 2; } }
			public static int Batch { get { return 3; } }
			public static int Uuid { get { return 4; } }
		}

		public class Rels {
			/// <summary>
			/// Relations are numbered 1 to 8, with Pc1 to Pc4 at 4 to 7. These values differ from
			/// the relation numbers for the same names in TimeTicketFields, so each class's numbers
			/// apply only to its own record kind.
			/// </summary>
			public static int Entry { get { return 1; } }
			public static int Name { get { return 2; } }
			public static int Gl { get { return 3; } }
			public static int Pc1 { get { return 4; } }
			public static int Pc2 { get { return 5; } }
			public static int Pc3 { get { return 6; } }
			public static int Pc4 { get { return 7; } }
			public static int Job { get { return 8; } }
		}
	}
}

// Stand-in of the application's number sequence framework: modules found through NumberSeqGlobal's
// buildModulesMapDelegate subscribers, references created by each module's loadModule, sequences that hand out numbers.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>The number sequence modules (an extensible enum; the models add their symbols).</summary>
    public enum NumberSeqModule { }

    public class NumberSequenceTable : Common
    {
        public static readonly int __k_NumberSequenceTableId = PredefinedFunctions.Tablename2id("NumberSequenceTable");
        public static readonly int __k_NumberSequence_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceTableId, "NumberSequence");
        public static readonly int __k_Txt_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceTableId, "Txt");
        public static readonly int __k_Format_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceTableId, "Format");
        public static readonly int __k_NextRec_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceTableId, "NextRec");
        public static readonly int __k_Lowest_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceTableId, "Lowest");
        public static readonly int __k_Highest_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceTableId, "Highest");
        public NumberSequenceTable() : base(__k_NumberSequenceTableId) { }
        public override Common makeRecord() => new NumberSequenceTable();
        public override int __tablehandle() => __k_NumberSequenceTableId;
        public string NumberSequence { get => (string)this.Field(__k_NumberSequence_ID); set => this.FieldSet(value, __k_NumberSequence_ID); }
        public string Txt { get => (string)this.Field(__k_Txt_ID); set => this.FieldSet(value, __k_Txt_ID); }
        public string Format { get => (string)this.Field(__k_Format_ID); set => this.FieldSet(value, __k_Format_ID); }
        public new long NextRec { get => (long)this.Field(__k_NextRec_ID); set => this.FieldSet(value, __k_NextRec_ID); }
        public long Lowest { get => (long)this.Field(__k_Lowest_ID); set => this.FieldSet(value, __k_Lowest_ID); }
        public long Highest { get => (long)this.Field(__k_Highest_ID); set => this.FieldSet(value, __k_Highest_ID); }

        public override void initValue()
        {
            base.initValue();
            this.NextRec = 1;
            this.Lowest = 1;
            this.Highest = 999999999;
            this.Format = "#########";
        }

        /// <summary>
        /// The scopeId argument is ignored and the lookup matches the code alone, while the
        /// application's findByNaturalKey also filters on the number sequence scope.
        /// </summary>
        public static NumberSequenceTable findByNaturalKey(string code, long scopeId = 0)
        {
            var t = new NumberSequenceTable();
            t.Find(t.__tablehandle());
            t.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t, __k_NumberSequence_ID), new valueNode(code ?? ""), 18), t);
            t.EndFind();
            return t;
        }
    }

    public class NumberSequenceReference : Common
    {
        public static readonly int __k_NumberSequenceReferenceId = PredefinedFunctions.Tablename2id("NumberSequenceReference");
        public static readonly int __k_DataTypeId_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceReferenceId, "DataTypeId");
        public static readonly int __k_NumberSequenceId_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceReferenceId, "NumberSequenceId");
        public static readonly int __k_Module_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceReferenceId, "Module");
        public static readonly int __k_ReferenceHelp_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceReferenceId, "ReferenceHelp");
        public NumberSequenceReference() : base(__k_NumberSequenceReferenceId) { }
        public override Common makeRecord() => new NumberSequenceReference();
        public override int __tablehandle() => __k_NumberSequenceReferenceId;
        public int DataTypeId { get => (int)this.Field(__k_DataTypeId_ID); set => this.FieldSet(value, __k_DataTypeId_ID); }
        public long NumberSequenceId { get => (long)this.Field(__k_NumberSequenceId_ID); set => this.FieldSet(value, __k_NumberSequenceId_ID); }
        public NumberSeqModule Module { get => (NumberSeqModule)this.Field(__k_Module_ID); set => this.FieldSet(value, __k_Module_ID); }
        public string ReferenceHelp { get => (string)this.Field(__k_ReferenceHelp_ID); set => this.FieldSet(value, __k_ReferenceHelp_ID); }

        /// <summary>A temporary table of the modules' configuration (the stand-in keys no configuration).</summary>
        public static TmpIdRef configurationKeyTableMulti(object[] modules) => new TmpIdRef();

        internal static NumberSequenceReference findByDataType(int dataTypeId)
        {
            var r = new NumberSequenceReference();
            r.Find(r.__tablehandle());
            r.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(r, __k_DataTypeId_ID), new valueNode(dataTypeId), 18), r);
            r.EndFind();
            return r;
        }
    }

    public class TmpIdRef : Common
    {
        public static readonly int __k_TmpIdRefId = PredefinedFunctions.Tablename2id("TmpIdRef");
        public TmpIdRef() : base(__k_TmpIdRefId) { }
        public override Common makeRecord() => new TmpIdRef();
        public override int __tablehandle() => __k_TmpIdRefId;
        /// <summary>
        /// This stub's body is empty, so the buffer never takes the given buffer's temporary data,
        /// unlike the application's setTmpData, which makes both buffers share one temporary table.
        /// </summary>
        public void setTmpData(Common data) { }
    }

    public class NumberSeqScope : XppObjectBase
    {
        /// <summary>
        /// Returns 0 for every scope and ignores create, where the application's scope gives the
        /// record id of its scope.
        /// </summary>
        public long getId(bool create = false) => 0;
    }

    public static class NumberSeqScopeFactory
    {
        public static NumberSeqScope createGlobalScope() => new NumberSeqScope();
    }

    public class NumberSeqDatatype : XppObjectBase
    {
        public int DatatypeId;
        public string ReferenceHelp = "";
        public static NumberSeqDatatype construct() => new NumberSeqDatatype();
        public int parmDatatypeId(int id) => this.DatatypeId = id;
        public string parmReferenceHelp(string help) => this.ReferenceHelp = help;
        /// <summary>
        /// From here down, the wizard and sort setters only hand back their argument and store
        /// nothing, unlike the application's parm methods, which keep the value.
        /// </summary>
        public NoYes parmWizardIsContinuous(NoYes v) => v;
        public NoYes parmWizardIsManual(NoYes v) => v;
        public int parmWizardfetchAheadQty(int v) => v;
        public NoYes parmWizardIsChangeDownAllowed(NoYes v) => v;
        public NoYes parmWizardIsChangeUpAllowed(NoYes v) => v;
        public long parmWizardHighest(long v) => v;
        public int parmSortField(int v) => v;
    }

    public abstract class NumberSeqApplicationModule : XppObjectBase
    {
        public abstract NumberSeqModule numberSeqModule();

        protected virtual void loadModule() { }

        /// <summary>Creates the reference of a data type in this module, unless it exists.</summary>
        public void create(NumberSeqDatatype datatype)
        {
            if (NumberSequenceReference.findByDataType(datatype.DatatypeId).RecId != 0) return;
            var r = new NumberSequenceReference { DataTypeId = datatype.DatatypeId, Module = this.numberSeqModule(), ReferenceHelp = LabelHelper.Resolve(datatype.ReferenceHelp) };
            r.Insert();
        }

        /// <summary>Loads the references of the given modules (all modules when none is given).</summary>
        public static void createReferencesMulti(object[] modules, NumberSeqScope scope)
        {
            MapEnumerator e = NumberSeqGlobal.buildModulesMap().getEnumerator();
            while (e.Movenext())
            {
                if (modules != null && modules.Length > 0 && !modules.Any(m => CastHelper.ObjectToInt(m) == CastHelper.ObjectToInt(e.currentKey()))) continue;
                var module = (NumberSeqApplicationModule)Reflect.New(Metadata.FindType(Global.classId2Name(CastHelper.ObjectToInt(e.currentValue()))));
                module.loadModule();
            }
        }

        /// <summary>Loads every module's references (what the server does when number sequences are set up).</summary>
        public static void loadAll() => createReferencesMulti(null, NumberSeqScopeFactory.createGlobalScope());
    }

    public static class NumberSeqGlobal
    {
        /// <summary>The modules: the module's value to its class id, filled by the buildModulesMapDelegate subscribers.</summary>
        public static Map buildModulesMap()
        {
            var map = new Map(Types.Integer, Types.Integer);
            Attributes.SubscribesToAttribute.Raise("NumberSeqGlobal", "buildModulesMapDelegate", map);
            return map;
        }

        public static void addModuleToMap(int classId, Map map)
        {
            var module = (NumberSeqApplicationModule)Reflect.New(Metadata.FindType(Global.classId2Name(classId)));
            map.insert(CastHelper.ObjectToInt(module.numberSeqModule()), classId);
        }
    }

    public static class NumberSeqReference
    {
        public static NumberSequenceReference findReference(int dataTypeId) => NumberSequenceReference.findByDataType(dataTypeId);

        public static QueryRun buildQueryRunMulti(NumberSequenceReference reference, TmpIdRef tmpIdRef, NumberSequenceTable table, object[] modules, NumberSeqScope scope)
        {
            var q = new Query();
            QueryBuildDataSource ds = q.addDataSource(NumberSequenceReference.__k_NumberSequenceReferenceId);
            ds.addRange(NumberSequenceReference.__k_Module_ID).value(string.Join(",", (modules ?? new object[0]).Select(m => CastHelper.ObjectToInt(m).ToString())));
            return new QueryRun(q);
        }
    }

    /// <summary>Draws numbers from the sequence a reference is set up with.</summary>
    public class NumberSeq : XppObjectBase
    {
        private readonly NumberSequenceReference reference;
        private string number;

        private NumberSeq(NumberSequenceReference reference) { this.reference = reference; }

        /// <summary>
        /// makeDecisionLater and dontThrowOnMissingRefSetUp are ignored, so a reference with no
        /// sequence set up always throws here, whereas the application's newGetNum returns null
        /// without an error when dontThrowOnMissingRefSetUp is set.
        /// </summary>
        public static NumberSeq newGetNum(NumberSequenceReference reference, bool makeDecisionLater = false, bool dontThrowOnMissingRefSetUp = false)
        {
            if (reference == null || reference.RecId == 0 || reference.NumberSequenceId == 0)
            {
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "SYS53911"),
                    reference == null || reference.RecId == 0 ? "" : LabelHelper.Resolve(reference.ReferenceHelp))));
            }
            return new NumberSeq(reference);
        }

        public string num()
        {
            if (this.number != null) return this.number;
            var seq = new NumberSequenceTable();
            PredefinedFunctions.ttsbegin();
            seq.selectForUpdate(true);
            seq.Find(seq.__tablehandle());
            seq.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(seq, Metadata.RecIdField), new valueNode(this.reference.NumberSequenceId), 18), seq);
            seq.EndFind();
            if (seq.RecId == 0 || seq.NextRec > seq.Highest)
            {
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "SYS26713"), seq.NumberSequence)));
            }
            long next = seq.NextRec;
            seq.NextRec = next + 1;
            seq.Update();
            PredefinedFunctions.ttscommit();
            this.number = Format(seq.Format, next);
            return this.number;
        }

        public bool used() => true;

        /// <summary>A number in a format whose # are its digits (the last # at the right).</summary>
        private static string Format(string format, long value)
        {
            if (string.IsNullOrEmpty(format) || !format.Contains('#')) return value.ToString();
            int hashes = format.Count(c => c == '#');
            string digits = value.ToString().PadLeft(hashes, '0');
            var chars = format.ToCharArray();
            int d = digits.Length - 1;
            for (int i = chars.Length - 1; i >= 0; i--)
            {
                if (chars[i] == '#') chars[i] = d >= 0 ? digits[d--] : '0';
            }
            return (d >= 0 ? digits.Substring(0, d + 1) : "") + new string(chars);
        }
    }
}

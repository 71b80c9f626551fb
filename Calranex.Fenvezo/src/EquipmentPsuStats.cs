using System.Xml;
using System;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;


namespace Calranex.Fenvezo
{


    /// <summary>
    /// This class contains Equipment PSU Stats.
    /// </summary>
    public class EquipmentPsuStats : FenvezoManagedObject  
    {
        /// <summary>
        /// All six NOT_APPLICABLE constants hold the same text, so comparing against any of them
        /// matches a value from any temperature field. The temperature metas in the static
        /// constructor use the same literal.
        /// </summary>
        public const string AMBIENT_TEMP_NOT_APPLICABLE = @"not-applicable"; 
        public const string AMBIENT_TEMP_AVG_NOT_APPLICABLE = @"not-applicable"; 
        public const string AMBIENT_TEMP_MAX_NOT_APPLICABLE = @"not-applicable"; 
        public const string AMBIENT_TEMP_MIN_NOT_APPLICABLE = @"not-applicable"; 
        public const string PSU_TEMP1_NOT_APPLICABLE = @"not-applicable"; 
        public const string PSU_TEMP2_NOT_APPLICABLE = @"not-applicable"; 
        /// <summary>
        /// These four values are the full allowed set passed to SuspectMeta. Code testing the flag
        /// has to accept two spellings for each state.
        /// </summary>
        public const string SUSPECT_FALSE = @"false";  
        public const string SUSPECT_NO = @"no";  
        public const string SUSPECT_TRUE = @"true";  
        public const string SUSPECT_YES = @"yes";  
        /// <summary>
        /// 15 is binary 1111, the lowest four bits. MarkDirty copies it into dirtyMask0 whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// This is Psu error count. If total errors monotonically increase that is good sign that power supply might be going bad.-A poorly seated power module will also increase errors. If many PSUs increase errors synhronously than it might be in indication of a bad power cord or power pod level issue.
        /// </summary>
        public static readonly UcsPropertyMeta PsuI2CErrorsMeta;

        /// <summary>
        /// This is Psu error count avg. If total errors monotonically increase that is good sign that power supply might be going bad.-A poorly seated power module will also increase errors. If many PSUs increase errors synhronously than it might be in indication of a bad power cord or power pod level issue.
        /// </summary>
        public static readonly UcsPropertyMeta PsuI2CErrorsAvgMeta;

        /// <summary>
        /// This is Psu error count max. If total errors monotonically increase that is good sign that power supply might be going bad.-A poorly seated power module will also increase errors. If many PSUs increase errors synhronously than it might be in indication of a bad power cord or power pod level issue.
        /// </summary>
        public static readonly UcsPropertyMeta PsuI2CErrorsMaxMeta;

        /// <summary>
        /// This is Psu error count min. If total errors monotonically increase that is good sign that power supply might be going bad.-A poorly seated power module will also increase errors. If many PSUs increase errors synhronously than it might be in indication of a bad power cord or power pod level issue.
        /// </summary>
        public static readonly UcsPropertyMeta PsuI2CErrorsMinMeta;

        /// <summary>
        /// This is PSU power supply ambient temp.
        /// </summary>
        public static readonly UcsPropertyMeta AmbientTempMeta;

        /// <summary>
        /// This is PSU power supply ambient temp avg.
        /// </summary>
        public static readonly UcsPropertyMeta AmbientTempAvgMeta;

        /// <summary>
        /// This is PSU power supply ambient temp max.
        /// </summary>
        public static readonly UcsPropertyMeta AmbientTempMaxMeta;

        /// <summary>
        /// This is PSU power supply ambient temp min.
        /// </summary>
        public static readonly UcsPropertyMeta AmbientTempMinMeta;

        /// <summary>
        /// This is A value that uniquely identifies the Equipment Psu Stats.Usually this is a Domn.MoClassId.
        /// Mixed string is a combination of ids and slashes like {uuid}\{uuid}
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>
        /// This is PSU power supply input 210v voltage value.
        /// </summary>
        public static readonly UcsPropertyMeta Input210vMeta;

        /// <summary>
        /// This is Psu Input, 210V. Avg.
        /// </summary>
        public static readonly UcsPropertyMeta Input210vAvgMeta;

        /// <summary>
        /// This is PSU Input, 210V. Max.
        /// </summary>
        public static readonly UcsPropertyMeta Input210vMaxMeta;

        /// <summary>
        /// This is PSU Input, 210V. Min.
        /// </summary>
        public static readonly UcsPropertyMeta Input210vMinMeta;

        /// <summary>
        /// This is PSU Input Power value in Watts. Calculated by multiplying input voltage with input current.
        /// </summary>
        public static readonly UcsPropertyMeta InputPowerMeta;

        /// <summary>
        /// This is PSU Input Power value in Watts avg. Calculated by multiplying input voltage with input current.
        /// </summary>
        public static readonly UcsPropertyMeta InputPowerAvgMeta;

        /// <summary>
        /// This is PSU Input Power value in Watts max. Calculated by multiplying input voltage with input current.
        /// </summary>
        public static readonly UcsPropertyMeta InputPowerMaxMeta;

        /// <summary>
        /// This is PSU Input Power value in Watts min. Calculated by multiplying input voltage with input current.
        /// </summary>
        public static readonly UcsPropertyMeta InputPowerMinMeta;

        /// <summary>
        /// This is The Inventory data collection interval.
        /// </summary>
        public static readonly UcsPropertyMeta IntervalsMeta;

        /// <summary>
        /// This is PSU power supply output 12 volt value.
        /// </summary>
        public static readonly UcsPropertyMeta Output12vMeta;

        /// <summary>
        /// This is PSU output, 12V. Avg.
        /// </summary>
        public static readonly UcsPropertyMeta Output12vAvgMeta;

        /// <summary>
        /// This is PSU output, 12V. Max.
        /// </summary>
        public static readonly UcsPropertyMeta Output12vMaxMeta;

        /// <summary>
        /// This is PSU output, 12V. Min.
        /// </summary>
        public static readonly UcsPropertyMeta Output12vMinMeta;

        /// <summary>
        /// This is PSU power supply output 3.3 volt value.
        /// </summary>
        public static readonly UcsPropertyMeta Output3v3Meta;

        /// <summary>
        /// This is Psu Output, 3.3V. Avg.
        /// </summary>
        public static readonly UcsPropertyMeta Output3v3AvgMeta;

        /// <summary>
        /// This is Psu Output, 3.3V. Max.
        /// </summary>
        public static readonly UcsPropertyMeta Output3v3MaxMeta;

        /// <summary>
        /// This is Psu Output, 3.3V. Min.
        /// </summary>
        public static readonly UcsPropertyMeta Output3v3MinMeta;

        /// <summary>
        /// This is Psu Output, 3.3V. Current.
        /// </summary>
        public static readonly UcsPropertyMeta OutputCurrentMeta;

        /// <summary>
        /// This is Psu Output, 3.3V. Current avg.
        /// </summary>
        public static readonly UcsPropertyMeta OutputCurrentAvgMeta;

        /// <summary>
        /// This is Psu Output, 3.3V. Current Max.
        /// </summary>
        public static readonly UcsPropertyMeta OutputCurrentMaxMeta;

        /// <summary>
        /// This is Psu Output, 3.3V. Current min.
        /// </summary>
        public static readonly UcsPropertyMeta OutputCurrentMinMeta;

        /// <summary>
        /// This is Psu Output Power value in watts.
        /// </summary>
        public static readonly UcsPropertyMeta OutputPowerMeta;

        /// <summary>
        /// This is Psu Output Power value in watts avg.
        /// </summary>
        public static readonly UcsPropertyMeta OutputPowerAvgMeta;

        /// <summary>
        /// This is Psu Output Power value in watts Max.
        /// </summary>
        public static readonly UcsPropertyMeta OutputPowerMaxMeta;

        /// <summary>
        /// This is Psu Output Power value in watts Min.
        /// </summary>
        public static readonly UcsPropertyMeta OutputPowerMinMeta;

        /// <summary>
        /// This is PSU power supply temperature sensor reading.
        /// </summary>
        public static readonly UcsPropertyMeta PsuTemp1Meta;

        /// <summary>
        /// This is PSU power supply temperature sensor reading 2.
        /// </summary>
        public static readonly UcsPropertyMeta PsuTemp2Meta;

        /// <summary>
        /// This is A value that uniquely identifies the Equipment Psu Stats. Usually this filed does not have everything needed to traverse through hierarchy and is used in conjuction with its parent reference, where that is needed.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        /// Sacl has no summary; its accepted form is given by the pattern in the static
        /// constructor.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;

        /// <summary>
        /// Status has no summary; its accepted form is given by the pattern in the static
        /// constructor.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// This is PSU Power supply suspect.
        /// </summary>
        public static readonly UcsPropertyMeta SuspectMeta;

        /// <summary>
        /// This is Flag to indicate whether one or more statistics crossed their thersholds.
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdedMeta;

        /// <summary>
        /// This is The inventory data cpllection interval in seconds.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta;

        /// <summary>
        /// This is Input. On: The PSU is turned on, and supplies input power. Off: The PSU has been turned off, but is still connected to the input power source.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateMeta;

        /// <summary>
        /// Meta is built last in the static constructor because its property array reads the other
        /// static meta fields. Building it earlier would capture nulls for any field not yet
        /// assigned.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// This is PSU I2C errors.
        private ulong _PsuI2CErrors;

        /// This is PSU I2C errors avg.
        private ulong _PsuI2CErrorsAvg;

        /// This is PSU I2C errors max.
        private ulong _PsuI2CErrorsMax;

        /// This is PSU I2C errors min.
        private ulong _PsuI2CErrorsMin;

        /// This is PSU power supply ambient temp.
        private string ambientTemp;

        /// This is PSU power supply ambient temp avg.
        private string ambientTempAvg;

        /// This is PSU power supply ambient temp max.
        private string ambientTempMax;

        /// This is PSU power supply ambient temp min.
        private string ambientTempMin;


        private string childAction;


        /// This is PSU power supply input 210v voltage value.
        private float input210v;

        /// This is Psu Input, 210V. Avg.
        private float input210vAvg;

        /// This is PSU Input, 210V. Max.
        private float input210vMax;

        /// This is PSU Input, 210V. Min.
        private float input210vMin;

        /// This is PSU Input Power value in Watts. Calculated by multiplying input voltage with input current.
        private float inputPower;

        /// This is PSU Input Power value in Watts avg. Calculated by multiplying input voltage with input current.
        private float inputPowerAvg;

        /// This is PSU Input Power value in Watts max. Calculated by multiplying input voltage with input current.
        private float inputPowerMax;

        /// This is PSU Input Power value in Watts min. Calculated by multiplying input voltage with input current.
        private float inputPowerMin;

        /// This is The Inventory data collection interval.
        private uint intervals;

        /// This is PSU power supply output 12 volt value.
        private float output12v;

        /// This is PSU output, 12V. Avg.
        private float output12vAvg;

        /// This is PSU output, 12V. Max.
        private float output12vMax;

        /// This is PSU output, 12V. Min.
        private float output12vMin;

        /// This is PSU power supply output 3.3 volt value.
        private float output3v3;

        /// This is Psu Output, 3.3V. Avg.
        private float output3v3Avg;

        /// This is Psu Output, 3.3V. Max.
        private float output3v3Max;

        /// This is Psu Output, 3.3V. Min.
        private float output3v3Min;

        /// This is Psu Output, 3.3V. Current.
        private float outputCurrent;

        /// This is Psu Output, 3.3V. Current avg.
        private float outputCurrentAvg;

        /// This is Psu Output, 3.3V. Current Max.
        private float outputCurrentMax;

        /// This is Psu Output, 3.3V. Current min.
        private float outputCurrentMin;

        /// This is Psu Output Power value in watts.
        private float outputPower;

        /// This is Psu Output Power value in watts avg.
        private float outputPowerAvg;

        /// This is Psu Output Power value in watts Max.
        private float outputPowerMax;

        /// This is Psu Output Power value in watts Min.
        private float outputPowerMin;

        /// This is PSU power supply temperature sensor reading.
        private string psuTemp1;

        /// This is PSU power supply temperature sensor reading 2.
        private string psuTemp2;

        private string sacl;

        /// This is PSU Power supply suspect.
        private string suspect;

        /// This is Flag to indicate whether one or more statistics crossed their thersholds.
        private string thresholded;

        /// This is The inventory data cpllection interval in seconds.
        private string timeCollected;

        /// This is Input. On: The PSU is turned on, and supplies input power. Off: The PSU has been turned off, but is still connected to the input power source.
        private uint update;


        /// <summary>
        /// This is current access privilege
        /// </summary>
        public static string[] AccessPrivilege;


        public override void MarkDirty()
        {
            // Sets all four bits of FLD_MASK0 at once; no per-property bit is set anywhere in this
            // class.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// All public properties are get-only. In this class only LoadFromXml assigns the backing
        /// fields, so values reflect the last XML read.
        /// </summary>
        public ulong PsuI2CErrors
        {
            get { return _PsuI2CErrors; }
        }

        public ulong PsuI2CErrorsAvg
        {
            get { return _PsuI2CErrorsAvg; }
        }

        public ulong PsuI2CErrorsMax
        {
            get { return _PsuI2CErrorsMax; }
        }

        public ulong PsuI2CErrorsMin
        {
            get { return _PsuI2CErrorsMin; }
        }

        /// <summary>
        /// The temperature properties are strings, not numbers, because the value may be
        /// "not-applicable" in place of a reading.
        /// </summary>
        public string AmbientTemp
        {
            get { return ambientTemp; }
        }

        public string AmbientTempAvg
        {
            get { return ambientTempAvg; }
        }

        public string AmbientTempMax
        {
            get { return ambientTempMax; }
        }

        public string AmbientTempMin
        {
            get { return ambientTempMin; }
        }

        /// <summary>
        /// Unlike the other properties, ChildAction is not public, yet WriteXml and LoadFromXml
        /// still carry it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public float Input210v
        {
            get { return input210v; }
        }

        public float Input210vAvg
        {
            get { return input210vAvg; }
        }

        public float Input210vMax
        {
            get { return input210vMax; }
        }

        public float Input210vMin
        {
            get { return input210vMin; }
        }

        public float InputPower
        {
            get { return inputPower; }
        }

        public float InputPowerAvg
        {
            get { return inputPowerAvg; }
        }

        public float InputPowerMax
        {
            get { return inputPowerMax; }
        }

        public float InputPowerMin
        {
            get { return inputPowerMin; }
        }

        public uint Intervals
        {
            get { return intervals; }
        }

        public float Output12v
        {
            get { return output12v; }
        }

        public float Output12vAvg
        {
            get { return output12vAvg; }
        }

        public float Output12vMax
        {
            get { return output12vMax; }
        }

        public float Output12vMin
        {
            get { return output12vMin; }
        }

        public float Output3v3
        {
            get { return output3v3; }
        }

        public float Output3v3Avg
        {
            get { return output3v3Avg; }
        }

        public float Output3v3Max
        {
            get { return output3v3Max; }
        }

        public float Output3v3Min
        {
            get { return output3v3Min; }
        }

        public float OutputCurrent
        {
            get { return outputCurrent; }
        }

        public float OutputCurrentAvg
        {
            get { return outputCurrentAvg; }
        }

        public float OutputCurrentMax
        {
            get { return outputCurrentMax; }
        }

        public float OutputCurrentMin
        {
            get { return outputCurrentMin; }
        }

        public float OutputPower
        {
            get { return outputPower; }
        }

        public float OutputPowerAvg
        {
            get { return outputPowerAvg; }
        }

        public float OutputPowerMax
        {
            get { return outputPowerMax; }
        }

        public float OutputPowerMin
        {
            get { return outputPowerMin; }
        }

        public string PsuTemp1
        {
            get { return psuTemp1; }
        }

        public string PsuTemp2
        {
            get { return psuTemp2; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string Suspect
        {
            get { return suspect; }
        }

        public string Thresholded
        {
            get { return thresholded; }
        }

        public string TimeCollected
        {
            get { return timeCollected; }
        }

        public uint Update
        {
            get { return update; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }//End AddChild   

        /// <summary>
        /// Uses the same element name that is registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, @"equipmentPsuStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // skip this object if option is dirty and it is not dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                // Returning before WriteStartElement means a skipped object leaves nothing in the
                // output, not even an empty element.
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == Defaults. Any other option, Dirty
            // included, writes the element with no attributes and only whatever childWriteXml
            // adds.
            if (option == WriteXmlOption.Defaults)
            {
                // Attribute names here mirror the case labels in LoadFromXml, so the output of
                // this method loads back into the same fields.
                w.WriteAttributeString("PsuI2CErrors", XmlConvert.ToString((ulong) _PsuI2CErrors));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("PsuI2CErrorsAvg", XmlConvert.ToString((ulong) _PsuI2CErrorsAvg));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("PsuI2CErrorsMax", XmlConvert.ToString((ulong) _PsuI2CErrorsMax));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("PsuI2CErrorsMin", XmlConvert.ToString((ulong) _PsuI2CErrorsMin));
            }
            if (option == WriteXmlOption.Defaults)
            {
                // String fields are written as held. AmbientTemp and the other temperatures may
                // hold "not-applicable" instead of a number.
                w.WriteAttributeString("ambientTemp", ambientTemp);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("ambientTempAvg", ambientTempAvg);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("ambientTempMax", ambientTempMax);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("ambientTempMin", ambientTempMin);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Defaults)
            {
                // dn, rn and status are not declared in this class; they come from the base type.
                // They are read back by the "dn", "rn" and "status" cases in LoadFromXml.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                // For non-finite values XmlConvert writes INF, -INF or NaN, and ToSingle in
                // LoadFromXml reads these forms back.
                w.WriteAttributeString("input210v", XmlConvert.ToString((float) input210v));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("input210vAvg", XmlConvert.ToString((float) input210vAvg));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("input210vMax", XmlConvert.ToString((float) input210vMax));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("input210vMin", XmlConvert.ToString((float) input210vMin));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("inputPower", XmlConvert.ToString((float) inputPower));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("inputPowerAvg", XmlConvert.ToString((float) inputPowerAvg));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("inputPowerMax", XmlConvert.ToString((float) inputPowerMax));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("inputPowerMin", XmlConvert.ToString((float) inputPowerMin));
            }
            if (option == WriteXmlOption.Defaults)
            {
                // intervals and update are uint, so XmlConvert writes them without sign or
                // decimals.
                w.WriteAttributeString("intervals", XmlConvert.ToString((uint) intervals));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("output12v", XmlConvert.ToString((float) output12v));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("output12vAvg", XmlConvert.ToString((float) output12vAvg));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("output12vMax", XmlConvert.ToString((float) output12vMax));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("output12vMin", XmlConvert.ToString((float) output12vMin));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("output3v3", XmlConvert.ToString((float) output3v3));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("output3v3Avg", XmlConvert.ToString((float) output3v3Avg));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("output3v3Max", XmlConvert.ToString((float) output3v3Max));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("output3v3Min", XmlConvert.ToString((float) output3v3Min));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("outputCurrent", XmlConvert.ToString((float) outputCurrent));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("outputCurrentAvg", XmlConvert.ToString((float) outputCurrentAvg));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("outputCurrentMax", XmlConvert.ToString((float) outputCurrentMax));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("outputCurrentMin", XmlConvert.ToString((float) outputCurrentMin));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("outputPower", XmlConvert.ToString((float) outputPower));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("outputPowerAvg", XmlConvert.ToString((float) outputPowerAvg));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("outputPowerMax", XmlConvert.ToString((float) outputPowerMax));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("outputPowerMin", XmlConvert.ToString((float) outputPowerMin));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("psuTemp1", psuTemp1);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("psuTemp2", psuTemp2);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("suspect", suspect);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("thresholded", thresholded);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("timeCollected", timeCollected);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("update", XmlConvert.ToString((uint) update));
            }

            //possible child types.
            base.childWriteXml(w, option);
            // The end tag is written only after childWriteXml, so child elements nest inside this
            // one.
            w.WriteEndElement();
        }//End WriteXml

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read here, while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute it reports false, and a self-closing
            // element would then be treated as if it had children.
            bool empty = r.IsEmptyElement;

            // The caller's handle, null by default, is passed to SetHandle before any attribute is
            // read.
            SetHandle(handle);
            // MoveToNextAttribute leaves the reader on the last attribute. The r.Read() below
            // moves from there to the first node of the element's content.
            while (r.MoveToNextAttribute())
            {
                // Every assignment sits inside the try. A value XmlConvert cannot parse, such as
                // non-numeric text, a negative number for an unsigned field or a number beyond the
                // type's range, lands in the catch instead of ending the load. The field then
                // keeps whatever it held before, which is 0 on a fresh object.
                try 
                {
                    switch (r.Name)
                    {
                        // Case labels match the XML attribute names exactly and case-sensitively.
                        // The PsuI2CErrors family is the only one that starts with an upper-case
                        // letter, and WriteXml emits the same spelling. A label with different
                        // case would send the value to the default branch.
                        case "PsuI2CErrors":
                            // ToUInt64 accepts 0 to 18446744073709551615. For example, "-1" or
                            // "12a" throws and is handled by the catch.
                            _PsuI2CErrors = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "PsuI2CErrorsAvg":
                            _PsuI2CErrorsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "PsuI2CErrorsMax":
                            _PsuI2CErrorsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "PsuI2CErrorsMin":
                            _PsuI2CErrorsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ambientTemp":
                            ambientTemp = r.Value;
                            break;
                        case "ambientTempAvg":
                            ambientTempAvg = r.Value;
                            break;
                        case "ambientTempMax":
                            ambientTempMax = r.Value;
                            break;
                        case "ambientTempMin":
                            ambientTempMin = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "input210v":
                            // XmlConvert.ToSingle ignores the machine's culture, so "229.5" is
                            // always read with a dot as the decimal separator. It also accepts
                            // INF, -INF and NaN.
                            input210v = XmlConvert.ToSingle(r.Value);
                            break;
                        case "input210vAvg":
                            input210vAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        case "input210vMax":
                            input210vMax = XmlConvert.ToSingle(r.Value);
                            break;
                        case "input210vMin":
                            input210vMin = XmlConvert.ToSingle(r.Value);
                            break;
                        case "inputPower":
                            inputPower = XmlConvert.ToSingle(r.Value);
                            break;
                        case "inputPowerAvg":
                            inputPowerAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        case "inputPowerMax":
                            inputPowerMax = XmlConvert.ToSingle(r.Value);
                            break;
                        case "inputPowerMin":
                            inputPowerMin = XmlConvert.ToSingle(r.Value);
                            break;
                        case "intervals":
                            // ToUInt32 accepts 0 to 4294967295; a larger or negative value goes to
                            // the catch.
                            intervals = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "output12v":
                            output12v = XmlConvert.ToSingle(r.Value);
                            break;
                        case "output12vAvg":
                            output12vAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        case "output12vMax":
                            output12vMax = XmlConvert.ToSingle(r.Value);
                            break;
                        case "output12vMin":
                            output12vMin = XmlConvert.ToSingle(r.Value);
                            break;
                        case "output3v3":
                            output3v3 = XmlConvert.ToSingle(r.Value);
                            break;
                        case "output3v3Avg":
                            output3v3Avg = XmlConvert.ToSingle(r.Value);
                            break;
                        case "output3v3Max":
                            output3v3Max = XmlConvert.ToSingle(r.Value);
                            break;
                        case "output3v3Min":
                            output3v3Min = XmlConvert.ToSingle(r.Value);
                            break;
                        case "outputCurrent":
                            outputCurrent = XmlConvert.ToSingle(r.Value);
                            break;
                        case "outputCurrentAvg":
                            outputCurrentAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        case "outputCurrentMax":
                            outputCurrentMax = XmlConvert.ToSingle(r.Value);
                            break;
                        case "outputCurrentMin":
                            outputCurrentMin = XmlConvert.ToSingle(r.Value);
                            break;
                        case "outputPower":
                            outputPower = XmlConvert.ToSingle(r.Value);
                            break;
                        case "outputPowerAvg":
                            outputPowerAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        case "outputPowerMax":
                            outputPowerMax = XmlConvert.ToSingle(r.Value);
                            break;
                        case "outputPowerMin":
                            outputPowerMin = XmlConvert.ToSingle(r.Value);
                            break;
                        case "psuTemp1":
                            psuTemp1 = r.Value;
                            break;
                        case "psuTemp2":
                            psuTemp2 = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "suspect":
                            suspect = r.Value;
                            break;
                        case "thresholded":
                            thresholded = r.Value;
                            break;
                        case "timeCollected":
                            timeCollected = r.Value;
                            break;
                        case "update":
                            update = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Attributes this class does not declare are kept rather than dropped,
                            // under CoreUtils.FirstCharUpper of their name.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }//End Switch
                }//end try
                catch
                {
                    // A failed parse keeps the raw text under the attribute name passed through
                    // CoreUtils.FirstCharUpper. This is the same store the default case uses, so
                    // the value is not lost.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }//end while

            // A self-closing element has no content and no end tag. Returning here keeps the loop
            // below from reading past it into the parent's or a sibling's nodes.
            if (empty)
            {
                return;
            }
            //possibly childrens
            while (r.Read())
            {
                // The first end tag met closes this element. This relies on each child's
                // LoadFromXml reading up to and including its own end tag; otherwise the child's
                // end tag would stop this loop too.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children fall through both checks and
                // are skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before it loads, so if its LoadFromXml
                    // throws, the partly filled child stays in the list. Children are appended and
                    // nothing here clears earlier ones, so loading the same object twice keeps
                    // both sets.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    // The same handle is handed down, so the whole subtree shares the one given to
                    // this object.
                    ch.LoadFromXml(r, handle);
                }
            }
        }//End LoadFromXml 

 
        /// This method returns the relative path for EquipmentPsuStats object
        public static string MakeRn()
        {
            // Must stay equal to the rn given to Meta in the static constructor.
            return @"stats";
        }

        /// This Constructor for the class
        public EquipmentPsuStats()
        {
        }

        /// <summary>
        /// Runs once, before the type's first use. An exception thrown here leaves the type
        /// unusable for the rest of the process, with a TypeInitializationException on every later
        /// access.
        /// </summary>
        static EquipmentPsuStats()
        {
            // The range string "0-4294967295" spans 0 to 2^32 - 1. The min and max slots stay null
            // for every property except Dn and Rn.
            const string psuI2CErrors = "PsuI2CErrors"; const string psuI2CErrorsValueName = "PsuI2CErrors"; Type psuI2CErrorsType = typeof (ulong); UcsVersion psuI2CErrorsVersion = _VersionMeta.Version224a; UcsPropertyMeta.AccessType psuI2CErrorsAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _psuI2CErrorsMinValue = default(uint?); uint? _psuI2CErrorsMaxValue = default(uint?); string[] psuI2CErrorsValidatorRegex = new string[] {}; string[] psuI2CErrorsValidatorNumeric = new string[] {@"0-4294967295"};
            // Across these constructor calls the eighth argument is a pattern string or null. The
            // ninth is a list of fixed words (such as "not-applicable" or the suspect values) or
            // an empty list. The tenth holds the range strings.
            PsuI2CErrorsMeta = new UcsPropertyMeta(psuI2CErrors, psuI2CErrorsValueName, psuI2CErrorsType, psuI2CErrorsVersion, psuI2CErrorsAccess, _psuI2CErrorsMinValue, _psuI2CErrorsMaxValue, null, psuI2CErrorsValidatorRegex, psuI2CErrorsValidatorNumeric);
            // The average, maximum and minimum error counts carry a different version constant
            // from PsuI2CErrors itself.
            PsuI2CErrorsAvgMeta = new UcsPropertyMeta("PsuI2CErrorsAvg", "PsuI2CErrorsAvg", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            PsuI2CErrorsMaxMeta = new UcsPropertyMeta("PsuI2CErrorsMax", "PsuI2CErrorsMax", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            PsuI2CErrorsMinMeta = new UcsPropertyMeta("PsuI2CErrorsMin", "PsuI2CErrorsMin", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            // The pattern takes an optional minus sign, up to 38 integer digits and, if a dot is
            // present, 1 to 10 fraction digits. For example, "-3.5" and "45.25" match, but "45."
            // does not. The ninth argument lists "not-applicable" as the word accepted in place of
            // a number.
            const string ambientTemp = "AmbientTemp"; const string ambientTempValueName = "ambientTemp"; Type ambientTempType = typeof (string); UcsVersion ambientTempVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType ambientTempAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _ambientTempMinValue = default(uint?); uint? _ambientTempMaxValue = default(uint?); const string ambientTempValidatorRegex = @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$"; string[] ambientTempValidatorNumeric = new string[] {@"not-applicable"};
            AmbientTempMeta = new UcsPropertyMeta(ambientTemp, ambientTempValueName, ambientTempType, ambientTempVersion, ambientTempAccess, _ambientTempMinValue, _ambientTempMaxValue, ambientTempValidatorRegex, ambientTempValidatorNumeric, new string[] {@"0-4294967295"});
            const string ambientTempAvg = "AmbientTempAvg"; const string ambientTempAvgValueName = "ambientTempAvg"; Type ambientTempAvgType = typeof (string); UcsVersion ambientTempAvgVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType ambientTempAvgAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _ambientTempAvgMinValue = default(uint?); uint? _ambientTempAvgMaxValue = default(uint?); const string ambientTempAvgValidatorRegex = @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$"; string[] ambientTempAvgValidatorNumeric = new string[] {@"not-applicable"};
            AmbientTempAvgMeta = new UcsPropertyMeta(ambientTempAvg, ambientTempAvgValueName, ambientTempAvgType, ambientTempAvgVersion, ambientTempAvgAccess, _ambientTempAvgMinValue, _ambientTempAvgMaxValue, ambientTempAvgValidatorRegex, ambientTempAvgValidatorNumeric, new string[] {@"0-4294967295"});
            const string ambientTempMax = "AmbientTempMax"; const string ambientTempMaxValueName = "ambientTempMax"; Type ambientTempMaxType = typeof (string); UcsVersion ambientTempMaxVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType ambientTempMaxAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _ambientTempMaxMinValue = default(uint?); uint? _ambientTempMaxMaxValue = default(uint?); const string ambientTempMaxValidatorRegex = @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$"; string[] ambientTempMaxValidatorNumeric = new string[] {@"not-applicable"};
            AmbientTempMaxMeta = new UcsPropertyMeta(ambientTempMax, ambientTempMaxValueName, ambientTempMaxType, ambientTempMaxVersion, ambientTempMaxAccess, _ambientTempMaxMinValue, _ambientTempMaxMaxValue, ambientTempMaxValidatorRegex, ambientTempMaxValidatorNumeric, new string[] {@"0-4294967295"});
            const string ambientTempMin = "AmbientTempMin"; const string ambientTempMinValueName = "ambientTempMin"; Type ambientTempMinType = typeof (string); UcsVersion ambientTempMinVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType ambientTempMinAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _ambientTempMinMinValue = default(uint?); uint? _ambientTempMinMaxValue = default(uint?); const string ambientTempMinValidatorRegex = @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$"; string[] ambientTempMinValidatorNumeric = new string[] {@"not-applicable"};
            AmbientTempMinMeta = new UcsPropertyMeta(ambientTempMin, ambientTempMinValueName, ambientTempMinType, ambientTempMinVersion, ambientTempMinAccess, _ambientTempMinMinValue, _ambientTempMinMaxValue, ambientTempMinValidatorRegex, ambientTempMinValidatorNumeric, new string[] {@"0-4294967295"});
            // Dn and Rn are the only properties given bounds in the min and max slots, 0 and 256.
            const string dn = "Dn"; const string dnValueName = "dn"; Type dnType = typeof (string); UcsVersion dnVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType dnAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _dnMinValue = (uint)0; uint? _dnMaxValue = (uint)256;
            DnMeta = new UcsPropertyMeta(dn, dnValueName, dnType, dnVersion, dnAccess, _dnMinValue, _dnMaxValue, null, new string[] {}, new string[] {@"0-4294967295"});
            Input210vMeta = new UcsPropertyMeta("Input210v", "input210v", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            Input210vAvgMeta = new UcsPropertyMeta("Input210vAvg", "input210vAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            Input210vMaxMeta = new UcsPropertyMeta("Input210vMax", "input210vMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            Input210vMinMeta = new UcsPropertyMeta("Input210vMin", "input210vMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            // The four input power metas use their own version constant, distinct from the voltage
            // and output fields.
            InputPowerMeta = new UcsPropertyMeta("InputPower", "inputPower", typeof(float), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            InputPowerAvgMeta = new UcsPropertyMeta("InputPowerAvg", "inputPowerAvg", typeof(float), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            InputPowerMaxMeta = new UcsPropertyMeta("InputPowerMax", "inputPowerMax", typeof(float), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            InputPowerMinMeta = new UcsPropertyMeta("InputPowerMin", "inputPowerMin", typeof(float), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            Output12vMeta = new UcsPropertyMeta("Output12v", "output12v", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            const string output12vAvg = "Output12vAvg"; const string output12vAvgValueName = "output12vAvg"; Type output12vAvgType = typeof (float); UcsVersion output12vAvgVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType output12vAvgAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _output12vAvgMinValue = default(uint?); uint? _output12vAvgMaxValue = default(uint?); string[] output12vAvgValidatorRegex = new string[] {}; string[] output12vAvgValidatorNumeric = new string[] {@"0-4294967295"};
            Output12vAvgMeta = new UcsPropertyMeta(output12vAvg, output12vAvgValueName, output12vAvgType, output12vAvgVersion, output12vAvgAccess, _output12vAvgMinValue, _output12vAvgMaxValue, null, output12vAvgValidatorRegex, output12vAvgValidatorNumeric);
            const string output12vMax = "Output12vMax"; const string output12vMaxValueName = "output12vMax"; Type output12vMaxType = typeof (float); UcsVersion output12vMaxVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType output12vMaxAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? output12vMaxMinVal = default(uint?); uint? output12vMaxMaxVal = default(uint?); string[] output12vMaxValidatorRegex = new string[] {}; string[] output12vMaxValidatorNumeric = new string[] {@"0-4294967295"};
            Output12vMaxMeta = new UcsPropertyMeta(output12vMax, output12vMaxValueName, output12vMaxType, output12vMaxVersion, output12vMaxAccess, output12vMaxMinVal, output12vMaxMaxVal, null, output12vMaxValidatorRegex, output12vMaxValidatorNumeric);
            Output12vMinMeta = new UcsPropertyMeta("Output12vMin", "output12vMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            Output3v3Meta = new UcsPropertyMeta("Output3v3", "output3v3", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            Output3v3AvgMeta = new UcsPropertyMeta("Output3v3Avg", "output3v3Avg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            Output3v3MaxMeta = new UcsPropertyMeta("Output3v3Max", "output3v3Max", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            Output3v3MinMeta = new UcsPropertyMeta("Output3v3Min", "output3v3Min", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            OutputCurrentMeta = new UcsPropertyMeta("OutputCurrent", "outputCurrent", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            OutputCurrentAvgMeta = new UcsPropertyMeta("OutputCurrentAvg", "outputCurrentAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            OutputCurrentMaxMeta = new UcsPropertyMeta("OutputCurrentMax", "outputCurrentMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            OutputCurrentMinMeta = new UcsPropertyMeta("OutputCurrentMin", "outputCurrentMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            OutputPowerMeta = new UcsPropertyMeta("OutputPower", "outputPower", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            OutputPowerAvgMeta = new UcsPropertyMeta("OutputPowerAvg", "outputPowerAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            OutputPowerMaxMeta = new UcsPropertyMeta("OutputPowerMax", "outputPowerMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            OutputPowerMinMeta = new UcsPropertyMeta("OutputPowerMin", "outputPowerMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            // Both PSU temperatures use the same pattern and the same "not-applicable" word as the
            // ambient temperatures.
            const string psuTemp1 = "PsuTemp1"; const string psuTemp1ValueName = "psuTemp1"; Type psuTemp1Type = typeof (string); UcsVersion psuTemp1Version = _VersionMeta.Version201m; UcsPropertyMeta.AccessType psuTemp1Access = UcsPropertyMeta.AccessType.ReadOnly; uint? _psuTemp1MinValue = default(uint?); uint? _psuTemp1MaxValue = default(uint?); const string psuTemp1ValidatorRegex = @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$"; string[] psuTemp1ValidatorNumeric = new string[] {@"not-applicable"};
            PsuTemp1Meta = new UcsPropertyMeta(psuTemp1, psuTemp1ValueName, psuTemp1Type, psuTemp1Version, psuTemp1Access, _psuTemp1MinValue, _psuTemp1MaxValue, psuTemp1ValidatorRegex, psuTemp1ValidatorNumeric, new string[] {@"0-4294967295"});
            const string psuTemp2 = "PsuTemp2"; const string psuTemp2ValueName = "psuTemp2"; Type psuTemp2Type = typeof (string); UcsVersion psuTemp2Version = _VersionMeta.Version201m; UcsPropertyMeta.AccessType psuTemp2Access = UcsPropertyMeta.AccessType.ReadOnly; uint? _psuTemp2MinValue = default(uint?); uint? _psuTemp2MaxValue = default(uint?); const string psuTemp2ValidatorRegex = @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$"; string[] psuTemp2ValidatorNumeric = new string[] {@"not-applicable"};
            PsuTemp2Meta = new UcsPropertyMeta(psuTemp2, psuTemp2ValueName, psuTemp2Type, psuTemp2Version, psuTemp2Access, _psuTemp2MinValue, _psuTemp2MaxValue, psuTemp2ValidatorRegex, psuTemp2ValidatorNumeric, new string[] {@"0-4294967295"});
            const string rn = "Rn"; const string rnValueName = "rn"; Type rnType = typeof (string); UcsVersion rnVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType rnAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _rnMinValue = (uint)0; uint? _rnMaxValue = (uint)256;
            RnMeta = new UcsPropertyMeta(rn, rnValueName, rnType, rnVersion, rnAccess, _rnMinValue, _rnMaxValue, null, new string[] {}, new string[] {@"0-4294967295"});
            // The pattern allows up to five comma-separated words from none, del, mod, addchild
            // and cascade, for example "del,mod,cascade".
            const string sacl = "Sacl"; const string saclValueName = "sacl"; Type saclType = typeof (string); UcsVersion saclVersion = _VersionMeta.Version302a; UcsPropertyMeta.AccessType saclAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _saclMinValue = default(uint?); uint? _saclMaxValue = default(uint?); const string saclValidatorRegex = @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}"; string[] saclValidatorNumeric = new string[] {};
            SaclMeta = new UcsPropertyMeta(sacl, saclValueName, saclType, saclVersion, saclAccess, _saclMinValue, _saclMaxValue, saclValidatorRegex, saclValidatorNumeric, new string[] {@"0-4294967295"});
            // Status is the one property with access Mask rather than ReadOnly. Its pattern allows
            // up to four comma-separated words from removed, created, modified and deleted, for
            // example "created,modified".
            const string status = "Status"; const string statusValueName = "status"; Type statusType = typeof (string); UcsVersion statusVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.Mask; uint? _statusMinValue = default(uint?); uint? _statusMaxValue = default(uint?); const string statusValidatorRegex = @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}"; string[] statusValidatorNumeric = new string[] {};
            StatusMeta = new UcsPropertyMeta(status, statusValueName, statusType, statusVersion, statusAccess, _statusMinValue, _statusMaxValue, statusValidatorRegex, statusValidatorNumeric, new string[] {@"0-4294967295"});
            // The allowed words are the four SUSPECT constants, so both "false" and "no" and both
            // "true" and "yes" are valid.
            const string suspect = "Suspect"; const string suspectValueName = "suspect"; Type suspectType = typeof (string); UcsVersion suspectVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType suspectAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _suspectMinValue = default(uint?); uint? _suspectMaxValue = default(uint?); string[] suspectValidatorNumeric = new string[] {SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES};
            SuspectMeta = new UcsPropertyMeta(suspect, suspectValueName, suspectType, suspectVersion, suspectAccess, _suspectMinValue, _suspectMaxValue, null, suspectValidatorNumeric, new string[] {@"0-4294967295"});
            // Thresholded gets no pattern and no fixed words, only the range string.
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {@"0-4294967295"});
            // The pattern requires a four-digit year, a two-digit month and day, a literal T, then
            // hh:mm:ss. A dot with exactly three fraction digits may follow. The value stays a
            // string and is never parsed into a date here.
            const string timeCollected = "TimeCollected"; const string timeCollectedValueName = "timeCollected"; Type timeCollectedType = typeof (string); UcsVersion timeCollectedVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType timeCollectedAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _timeCollectedMinValue = default(uint?); uint? _timeCollectedMaxValue = default(uint?); const string timeCollectedValidatorRegex = @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}"; string[] timeCollectedValidatorNumeric = new string[] {};
            TimeCollectedMeta = new UcsPropertyMeta(timeCollected, timeCollectedValueName, timeCollectedType, timeCollectedVersion, timeCollectedAccess, _timeCollectedMinValue, _timeCollectedMaxValue, timeCollectedValidatorRegex, timeCollectedValidatorNumeric, new string[] {@"0-4294967295"});
            const string update = "Update"; const string updateValueName = "update"; Type updateType = typeof (uint); UcsVersion updateVersion = _VersionMeta.Version111j; UcsPropertyMeta.AccessType updateAccess = UcsPropertyMeta.AccessType.ReadOnly; uint? _updateMinValue = default(uint?); uint? _updateMaxValue = default(uint?); string[] updateValidatorRegex = new string[] {}; string[] updateValidatorNumeric = new string[] {@"0-4294967295"};
            UpdateMeta = new UcsPropertyMeta(update, updateValueName, updateType, updateVersion, updateAccess, _updateMinValue, _updateMaxValue, null, updateValidatorRegex, updateValidatorNumeric);

            // The XML name "equipmentPsuStats" must equal the element name WriteXml uses, and
            // "stats" must equal MakeRn. EquipmentPsuStatsHist is the one listed child class name.
            // The property array repeats every meta field built above.
            Meta = new UcsMoMeta(@"EquipmentPsuStats", @"equipmentPsuStats", @"stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new[] { @"EquipmentPsuStatsHist" }, new[] { @"admin", @"operations", @"read-only" }, 
            new UcsPropertyMeta[] { 
            PsuI2CErrorsMeta, PsuI2CErrorsAvgMeta, PsuI2CErrorsMaxMeta, PsuI2CErrorsMinMeta, AmbientTempMeta, AmbientTempAvgMeta, AmbientTempMaxMeta, AmbientTempMinMeta, DnMeta, Input210vMeta, Input210vAvgMeta, Input210vMaxMeta, Input210vMinMeta, InputPowerMeta, InputPowerAvgMeta, InputPowerMaxMeta, InputPowerMinMeta, IntervalsMeta, Output12vMeta, Output12vAvgMeta, Output12vMaxMeta, Output12vMinMeta, Output3v3Meta, Output3v3AvgMeta, Output3v3MaxMeta, Output3v3MinMeta, OutputCurrentMeta, OutputCurrentAvgMeta, OutputCurrentMaxMeta, OutputCurrentMinMeta, OutputPowerMeta, OutputPowerAvgMeta, OutputPowerMaxMeta, OutputPowerMinMeta, PsuTemp1Meta, PsuTemp2Meta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta
            });
            // Holds the same three privilege names as the list passed to Meta, so a change to one
            // needs the same change in the other.
            AccessPrivilege = new[] { @"admin", @"operations", @"read-only" };
        }
    }
}

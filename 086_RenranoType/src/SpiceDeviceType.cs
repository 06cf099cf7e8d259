/*
 * Defines a fixed set of 35 SPICE device kinds as static instances, each tied to one enum value, a
 * one-hot BigInteger bit and a group of string-table entries. The static field initializers build
 * each entry when the type is first used. Each constructor stores its bit and kind, then fills in
 * the type name, model file, default model, pin order and header list by switching on that kind.
 * The static constructor then indexes the finished entries by their string form and by their bit.
 * Static helpers map a name string to an entry, report which property groups a kind enables, and
 * list descriptions and a cached sort order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;

namespace Renrano.Type
{

	/// <summary>
	/// Abstract base for the device kinds below. Each private nested subclass fixes the four
	/// base-constructor arguments, and everything else is derived from the kind in this
	/// constructor. The 35 static fields are the instances created here.
	/// </summary>
	public abstract class SpiceDeviceType : QType
	{
		/// <summary>
		/// Model file name taken from getSpiceModelFileName. It is an empty string for every kind
		/// without a file case, such as R, C, L, the controlled sources and all digital kinds.
		/// </summary>
		private string _spiceModelFileName;
		/// <summary>
		/// Default model name. Only the digital kinds get a non-empty value from
		/// getSpiceModelDefaultModel.
		/// </summary>
		private string _spiceModelDefaultModel;
		/// <summary>
		/// Header strings for this kind, holding one, two or five entries. ToDeviceTypeHeader reads
		/// only the first character of the first entry.
		/// </summary>
		private List<string> _spiceDeviceTypeHeaders;
		/// <summary>
		/// Built on the first GetSortOrder call and returned unchanged afterwards, so every caller
		/// shares this one list.
		/// </summary>
		private static List<string> _defaultOrder;
		/// <summary>
		/// Node tokens and pin counts, computed once during construction from the node string.
		/// </summary>
		private SpicePinOrder _spicePinOrder;

		/// <summary>
		/// Static initializers run top to bottom before the static constructor body, so all 35
		/// entries exist by the time the dictionaries are filled. Each entry's constructor reads
		/// only its own kind and the string table, so the order among entries does not affect the
		/// results.
		/// </summary>
		public static SpiceDeviceType R_Resistors              = new ResistorDevice();
		public static SpiceDeviceType C_Capacitors             = new CapacitorDevice();
		public static SpiceDeviceType L_Inductors              = new InductorDevice();
		public static SpiceDeviceType D_JunctionDiodes         = new DiodeDevice();
		public static SpiceDeviceType Q_BipolarJunctionTransistors = new BipolarTransistorDevice();
		public static SpiceDeviceType J_JunctionFieldEffectTransistors = new JfetDevice();
		public static SpiceDeviceType M_MOSFETS                = new MosfetDevice();
		public static SpiceDeviceType Z_MESFETS                = new MesfetDevice();
		public static SpiceDeviceType X_SubCircuit             = new SubCircuitDevice();
		public static SpiceDeviceType S_VoltageControlledSwitch = new VoltageSwitchDevice();
		public static SpiceDeviceType W_CurrentControlledSwitch = new CurrentSwitchDevice();
		public static SpiceDeviceType Rs_SemiconductorResistors = new SemiconductorResistorDevice();
		public static SpiceDeviceType Cs_SemiconductorCapacitors = new SemiconductorCapacitorDevice();
		public static SpiceDeviceType Ls_SemiconductorInductors = new SemiconductorInductorDevice();
		public static SpiceDeviceType G_VCCS                   = new VccsDevice();
		public static SpiceDeviceType E_VCVS                   = new VcvsDevice();
		public static SpiceDeviceType F_CCCS                   = new CccsDevice();
		public static SpiceDeviceType H_CCVS                   = new CcvsDevice();
		public static SpiceDeviceType B_NonlinearDependentSources = new NonlinearSourceDevice();
		public static SpiceDeviceType A_DigitalAnd              = new DigitalAndDevice();
		public static SpiceDeviceType A_DigitalOr               = new DigitalOrDevice();
		public static SpiceDeviceType A_DigitalBuffer           = new DigitalBufferDevice();
		public static SpiceDeviceType A_DigitalInverter         = new DigitalInverterDevice();
		public static SpiceDeviceType A_DigitalXor              = new DigitalXorDevice();
		public static SpiceDeviceType A_DigitalBuffer1          = new DigitalBuffer1Device();
		public static SpiceDeviceType A_DigitalCOUNTER          = new DigitalCounterDevice();
		public static SpiceDeviceType A_DigitalDFlipFlop        = new DigitalDFlipFlopDevice();
		public static SpiceDeviceType A_DigitalSRFlipFlop       = new DigitalSrFlipFlopDevice();
		public static SpiceDeviceType A_DigitalPHASEDET         = new DigitalPhaseDetectorDevice();
		public static SpiceDeviceType A_DigitalSCHMTBUF         = new DigitalSchmittBufferDevice();
		public static SpiceDeviceType A_DigitalSCHMTINV         = new DigitalSchmittInverterDevice();
		public static SpiceDeviceType A_DigitalSCHMITT          = new DigitalSchmittDevice();
		public static SpiceDeviceType A_DigitalSCHMTDIFFSCHMTBUF = new DigitalSchmittDiffBufferDevice();
		public static SpiceDeviceType A_DigitalSCHMTDIFFSCHMTINV = new DigitalSchmittDiffInverterDevice();
		public static SpiceDeviceType A_DigitalSCHMTFIFFSCHMITT = new DigitalSchmittFiffDevice();

		/// <summary>
		/// The order of declaration sets each value. R_Resistors is 0 and A_DigitalSCHMTFIFFSCHMITT
		/// is 34. Each of these values is both the shift amount for an entry's bit and the key in
		/// every lookup switch.
		/// </summary>
		public enum BitType : int
		{
			R_Resistors,
			C_Capacitors,
			L_Inductors,
			D_JunctionDiodes,
			Q_BipolarJunctionTransistors,
			J_JunctionFieldEffectTransistors,
			M_MOSFETS,
			Z_MESFETS,
			X_SubCircuit,
			S_VoltageControlledSwitch,
			W_CurrentControlledSwitch,
			Rs_SemiconductorResistors,
			Cs_SemiconductorCapacitors,
			Ls_SemiconductorInductors,
			G_VCCS,
			E_VCVS,
			F_CCCS,
			H_CCVS,
			B_NonlinearDependentSources,
			A_DigitalAnd,
			A_DigitalOr,
			A_DigitalBuffer,
			A_DigitalInverter,
			A_DigitalXor,
			A_DigitalBuffer1,
			A_DigitalCOUNTER,
			A_DigitalDFlipFlop,
			A_DigitalSRFlipFlop,
			A_DigitalPHASEDET,
			A_DigitalSCHMTBUF,
			A_DigitalSCHMTINV,
			A_DigitalSCHMITT,
			A_DigitalSCHMTDIFFSCHMTBUF,
			A_DigitalSCHMTDIFFSCHMTINV,
			A_DigitalSCHMTFIFFSCHMITT,
			/// <summary>
			/// Its value is 35, the number of kinds that have an entry. Every kind declared before
			/// it falls inside the range that IsEnableSpiceParameterByDeviceType accepts.
			/// </summary>
			__END_OF_ENUM,
			// Kinds that the design data code names; no entry carries them, so they sit after the end mark
			// and leave its value as it was.
			Analog,
			Digital,
			SourceDeviceTypeCbit,
			SourceDeviceTypeLbit,
			SourceDeviceTypeRbit,
			SpiceDeviceTypeCapacitor,
			SpiceDeviceTypeCurrentSource,
			SpiceDeviceTypeInductor,
			SpiceDeviceTypeModelFile,
			SpiceDeviceTypeResistor,
			SpiceDeviceTypeSemiconductorResistor,
			SpiceDeviceTypeUndefined,
			SpiceDeviceTypeVoltageSource,
			Sub_Circuit,
			// Device kinds that 089's SPICE device panel names (binary model tables, default models); no entry carries them.
			Pmos,
			Npn,
			Nmos,
			InvertingSubCircuit,
			Switch,
			// The power-library device kind 089's library editor names (its pin orders follow the model); no entry carries it.
			PowerLib,
		}

		/// <summary>
		/// One-hot mask equal to 1 shifted left by the kind's enum value. It is the key in
		/// BigIntDictionary.
		/// </summary>
		protected BigInteger _bit;
		/// <summary>
		/// Selects the case in every lookup switch in this class. It must be set before
		/// setDeviceProp runs.
		/// </summary>
		protected BitType _bitType;

		private class ResistorDevice : SpiceDeviceType
		{
			/// <summary>
			/// The pattern for every nested class is a name lookup, a description lookup, a bit and
			/// a kind. Here the bit is 1 &lt;&lt; 0 = 1.
			/// </summary>
			public ResistorDevice() : base(EmbeddedStringTable.Lookup(55459), EmbeddedStringTable.Lookup(56151), new BigInteger(1L) << (int)BitType.R_Resistors, BitType.R_Resistors)
			{ }
		}

		private class CapacitorDevice : SpiceDeviceType
		{
			public CapacitorDevice() : base(EmbeddedStringTable.Lookup(56187), EmbeddedStringTable.Lookup(56168), new BigInteger(1L) << (int)BitType.C_Capacitors, BitType.C_Capacitors)
			{ }
		}

		private class InductorDevice : SpiceDeviceType
		{
			public InductorDevice() : base(EmbeddedStringTable.Lookup(56077), EmbeddedStringTable.Lookup(56065), new BigInteger(1L) << (int)BitType.L_Inductors, BitType.L_Inductors)
			{ }
		}

		private class DiodeDevice : SpiceDeviceType
		{
			public DiodeDevice() : base(EmbeddedStringTable.Lookup(56101), EmbeddedStringTable.Lookup(56278), new BigInteger(1L) << (int)BitType.D_JunctionDiodes, BitType.D_JunctionDiodes)
			{ }
		}

		private class BipolarTransistorDevice : SpiceDeviceType
		{
			public BipolarTransistorDevice() : base(EmbeddedStringTable.Lookup(56311), EmbeddedStringTable.Lookup(56212), new BigInteger(1L) << (int)BitType.Q_BipolarJunctionTransistors, BitType.Q_BipolarJunctionTransistors)
			{ }
		}

		private class JfetDevice : SpiceDeviceType
		{
			public JfetDevice() : base(EmbeddedStringTable.Lookup(56233), EmbeddedStringTable.Lookup(55882), new BigInteger(1L) << (int)BitType.J_JunctionFieldEffectTransistors, BitType.J_JunctionFieldEffectTransistors)
			{ }
		}

		private class MosfetDevice : SpiceDeviceType
		{
			/// <summary>
			/// The bit is 1 &lt;&lt; 6 = 64.
			/// </summary>
			public MosfetDevice() : base(EmbeddedStringTable.Lookup(55835), EmbeddedStringTable.Lookup(55821), new BigInteger(1L) << (int)BitType.M_MOSFETS, BitType.M_MOSFETS)
			{ }
		}

		private class MesfetDevice : SpiceDeviceType
		{
			public MesfetDevice() : base(EmbeddedStringTable.Lookup(55863), EmbeddedStringTable.Lookup(55849), new BigInteger(1L) << (int)BitType.Z_MESFETS, BitType.Z_MESFETS)
			{ } 
		}

		private class SubCircuitDevice : SpiceDeviceType
		{
			public SubCircuitDevice() : base(EmbeddedStringTable.Lookup(56019), EmbeddedStringTable.Lookup(56000), new BigInteger(1L) << (int)BitType.X_SubCircuit, BitType.X_SubCircuit)
			{ }
		}

		private class VoltageSwitchDevice : SpiceDeviceType
		{
			public VoltageSwitchDevice() : base(EmbeddedStringTable.Lookup(56037), EmbeddedStringTable.Lookup(55951), new BigInteger(1L) << (int)BitType.S_VoltageControlledSwitch, BitType.S_VoltageControlledSwitch)
			{ }
		}

		private class CurrentSwitchDevice : SpiceDeviceType
		{
			public CurrentSwitchDevice() : base(EmbeddedStringTable.Lookup(55969), EmbeddedStringTable.Lookup(54603), new BigInteger(1L) << (int)BitType.W_CurrentControlledSwitch, BitType.W_CurrentControlledSwitch)
			{ }
		} 

		private class SemiconductorResistorDevice : SpiceDeviceType
		{
			public SemiconductorResistorDevice() : base(EmbeddedStringTable.Lookup(54557), EmbeddedStringTable.Lookup(54535), new BigInteger(1L) << (int)BitType.Rs_SemiconductorResistors, BitType.Rs_SemiconductorResistors)
			{ }
		}

		private class SemiconductorCapacitorDevice : SpiceDeviceType
		{
			public SemiconductorCapacitorDevice() : base(EmbeddedStringTable.Lookup(54745), EmbeddedStringTable.Lookup(54780), new BigInteger(1L) << (int)BitType.Cs_SemiconductorCapacitors, BitType.Cs_SemiconductorCapacitors)
			{ }
		}

		private class SemiconductorInductorDevice : SpiceDeviceType
		{
			public SemiconductorInductorDevice() : base(EmbeddedStringTable.Lookup(54679), EmbeddedStringTable.Lookup(54713), new BigInteger(1L) << (int)BitType.Ls_SemiconductorInductors, BitType.Ls_SemiconductorInductors)
			{ }
		}

		private class VccsDevice : SpiceDeviceType
		{
			/// <summary>
			/// The bit is 1 &lt;&lt; 14 = 16384.
			/// </summary>
			public VccsDevice() : base(EmbeddedStringTable.Lookup(54355), EmbeddedStringTable.Lookup(54346), new BigInteger(1L) << (int)BitType.G_VCCS, BitType.G_VCCS)
			{ }
		}

		private class VcvsDevice : SpiceDeviceType
		{
			public VcvsDevice() : base(EmbeddedStringTable.Lookup(54385), EmbeddedStringTable.Lookup(54376), new BigInteger(1L) << (int)BitType.E_VCVS, BitType.E_VCVS)
			{ }
		}

		private class CccsDevice : SpiceDeviceType
		{
			public CccsDevice() : base(EmbeddedStringTable.Lookup(54295), EmbeddedStringTable.Lookup(54286), new BigInteger(1L) << (int)BitType.F_CCCS, BitType.F_CCCS)
			{ }
		}

		private class CcvsDevice : SpiceDeviceType
		{
			public CcvsDevice() : base(EmbeddedStringTable.Lookup(54325), EmbeddedStringTable.Lookup(54316), new BigInteger(1L) << (int)BitType.H_CCVS, BitType.H_CCVS)
			{ }
		}

		private class NonlinearSourceDevice : SpiceDeviceType
		{
			public NonlinearSourceDevice() : base(EmbeddedStringTable.Lookup(54491), EmbeddedStringTable.Lookup(54527), new BigInteger(1L) << (int)BitType.B_NonlinearDependentSources, BitType.B_NonlinearDependentSources)
			{ }
		}

		private class DigitalAndDevice : SpiceDeviceType
		{
			public DigitalAndDevice() : base(EmbeddedStringTable.Lookup(54419), EmbeddedStringTable.Lookup(54400), new BigInteger(1L) << (int)BitType.A_DigitalAnd, BitType.A_DigitalAnd)
			{ }
		}

		private class DigitalOrDevice : SpiceDeviceType
		{
			public DigitalOrDevice() : base(EmbeddedStringTable.Lookup(54437), EmbeddedStringTable.Lookup(55129), new BigInteger(1L) << (int)BitType.A_DigitalOr, BitType.A_DigitalOr)
			{ }
		}

		private class DigitalBufferDevice : SpiceDeviceType
		{
			public DigitalBufferDevice() : base(EmbeddedStringTable.Lookup(55165), EmbeddedStringTable.Lookup(55149), new BigInteger(1L) << (int)BitType.A_DigitalBuffer, BitType.A_DigitalBuffer)
			{ } 
		}

		private class DigitalInverterDevice : SpiceDeviceType
		{
			public DigitalInverterDevice() : base(EmbeddedStringTable.Lookup(55053), EmbeddedStringTable.Lookup(55103), new BigInteger(1L) << (int)BitType.A_DigitalInverter, BitType.A_DigitalInverter)
			{ }
		}

		private class DigitalXorDevice : SpiceDeviceType
		{
			public DigitalXorDevice() : base(EmbeddedStringTable.Lookup(55257), EmbeddedStringTable.Lookup(55246), new BigInteger(1L) << (int)BitType.A_DigitalXor, BitType.A_DigitalXor)
			{ }
		}

		private class DigitalBuffer1Device : SpiceDeviceType
		{
			public DigitalBuffer1Device() : base(EmbeddedStringTable.Lookup(55283), EmbeddedStringTable.Lookup(55196), new BigInteger(1L) << (int)BitType.A_DigitalBuffer1, BitType.A_DigitalBuffer1)
			{ }
		}

		private class DigitalCounterDevice : SpiceDeviceType
		{
			public DigitalCounterDevice() : base(EmbeddedStringTable.Lookup(55229), EmbeddedStringTable.Lookup(55214), new BigInteger(1L) << (int)BitType.A_DigitalCOUNTER, BitType.A_DigitalCOUNTER)
			{ }
		}

		private class DigitalDFlipFlopDevice : SpiceDeviceType
		{
			public DigitalDFlipFlopDevice() : base(EmbeddedStringTable.Lookup(54863), EmbeddedStringTable.Lookup(54906), new BigInteger(1L) << (int)BitType.A_DigitalDFlipFlop, BitType.A_DigitalDFlipFlop)
			{ }
		}

		private class DigitalSrFlipFlopDevice : SpiceDeviceType
		{
			public DigitalSrFlipFlopDevice() : base(EmbeddedStringTable.Lookup(54805), EmbeddedStringTable.Lookup(54785), new BigInteger(1L) << (int)BitType.A_DigitalSRFlipFlop, BitType.A_DigitalSRFlipFlop)
			{ }
		}

		private class DigitalPhaseDetectorDevice : SpiceDeviceType
		{
			public DigitalPhaseDetectorDevice() : base(EmbeddedStringTable.Lookup(55005), EmbeddedStringTable.Lookup(54991), new BigInteger(1L) << (int)BitType.A_DigitalPHASEDET, BitType.A_DigitalPHASEDET)
			{ }
		}

		private class DigitalSchmittBufferDevice : SpiceDeviceType
		{
			public DigitalSchmittBufferDevice() : base(EmbeddedStringTable.Lookup(55017), EmbeddedStringTable.Lookup(54939), new BigInteger(1L) << (int)BitType.A_DigitalSCHMTBUF, BitType.A_DigitalSCHMTBUF)
			{ }
		}

		private class DigitalSchmittInverterDevice : SpiceDeviceType
		{
			public DigitalSchmittInverterDevice() : base(EmbeddedStringTable.Lookup(54965), EmbeddedStringTable.Lookup(54951), new BigInteger(1L) << (int)BitType.A_DigitalSCHMTINV, BitType.A_DigitalSCHMTINV)
			{ }
		}

		private class DigitalSchmittDevice : SpiceDeviceType
		{
			public DigitalSchmittDevice() : base(EmbeddedStringTable.Lookup(53569), EmbeddedStringTable.Lookup(53618), new BigInteger(1L) << (int)BitType.A_DigitalSCHMITT, BitType.A_DigitalSCHMITT)
			{ }
		}

		private class DigitalSchmittDiffBufferDevice : SpiceDeviceType
		{
			public DigitalSchmittDiffBufferDevice() : base(EmbeddedStringTable.Lookup(53523), EmbeddedStringTable.Lookup(53558), new BigInteger(1L) << (int)BitType.A_DigitalSCHMTDIFFSCHMTBUF, BitType.A_DigitalSCHMTDIFFSCHMTBUF)
			{ }
		}

		private class DigitalSchmittDiffInverterDevice : SpiceDeviceType
		{
			public DigitalSchmittDiffInverterDevice() : base(EmbeddedStringTable.Lookup(53705), EmbeddedStringTable.Lookup(53740), new BigInteger(1L) << (int)BitType.A_DigitalSCHMTDIFFSCHMTINV, BitType.A_DigitalSCHMTDIFFSCHMTINV)
			{ }
		}

		private class DigitalSchmittFiffDevice : SpiceDeviceType
		{
			/// <summary>
			/// The bit is 1 &lt;&lt; 34 = 17179869184, which exceeds a 32-bit int. The shift is
			/// done on a BigInteger, so it cannot overflow.
			/// </summary>
			public DigitalSchmittFiffDevice() : base(EmbeddedStringTable.Lookup(53639), EmbeddedStringTable.Lookup(53673), new BigInteger(1L) << (int)BitType.A_DigitalSCHMTFIFFSCHMITT, BitType.A_DigitalSCHMTFIFFSCHMITT)
			{ }
		}

		/// <summary>
		/// Indexes the entries once per program run. The array lists them in enum order.
		/// </summary>
		static SpiceDeviceType()
		{
			SpiceDeviceType[] deviceTypes = { R_Resistors, C_Capacitors, L_Inductors, D_JunctionDiodes, Q_BipolarJunctionTransistors, J_JunctionFieldEffectTransistors, M_MOSFETS, Z_MESFETS, X_SubCircuit, S_VoltageControlledSwitch, W_CurrentControlledSwitch, Rs_SemiconductorResistors, Cs_SemiconductorCapacitors, Ls_SemiconductorInductors, G_VCCS, E_VCVS, F_CCCS, H_CCVS, B_NonlinearDependentSources, A_DigitalAnd, A_DigitalOr, A_DigitalBuffer, A_DigitalInverter, A_DigitalXor, A_DigitalBuffer1, A_DigitalCOUNTER, A_DigitalDFlipFlop, A_DigitalSRFlipFlop, A_DigitalPHASEDET, A_DigitalSCHMTBUF, A_DigitalSCHMTINV, A_DigitalSCHMITT, A_DigitalSCHMTDIFFSCHMTBUF, A_DigitalSCHMTDIFFSCHMTINV, A_DigitalSCHMTFIFFSCHMITT };
			// Keys come from each entry's inherited ToString(). ToDictionary throws on a duplicate
			// key, so two entries with equal strings would make type initialization fail, and
			// every later use of the type would then throw TypeInitializationException.
			Dictionary    = deviceTypes.ToDictionary((i) => i.ToString(), (i) => i);
			// Bits are distinct powers of two, so these keys never collide. Only a value with a
			// single bit set that equals one entry's bit is a key here, and a mask with two bits
			// set matches nothing.
			BigIntDictionary = deviceTypes.ToDictionary((i) => i.ToBit(), (i) => i);
		}


		/// <summary>
		/// The fields must be stored before setDeviceProp runs. If _bitType were still its default
		/// of 0, every switch would take the R_Resistors case and every entry would get resistor
		/// data.
		/// </summary>
		protected SpiceDeviceType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
		{
			_bit = bit;
			_bitType = bitType;
			setDeviceProp();
		}

		/// <summary>
		/// Fills every derived field from _bitType. It runs once per instance, after the base
		/// constructor has run.
		/// </summary>
		private void setDeviceProp()
		{
			// _typeName is inherited rather than declared here. This line overwrites it with the
			// per-kind string table entry.
			_typeName = getSpiceTypeName(this);
			_spiceModelFileName = getSpiceModelFileName(this);
			_spiceModelDefaultModel = getSpiceModelDefaultModel(this);
			_spicePinOrder = getSpicePinOrder(this);
			_spiceDeviceTypeHeaders = getSpiceDeviceTypeHeaders(this);
		}

		/// <summary>
		/// Has one case per table kind. Any enum value after the end mark, such as Analog or
		/// PowerLib, falls to the default.
		/// </summary>
		private string getSpiceTypeName(SpiceDeviceType type)
		{
			switch (type._bitType)
			{
				case BitType.A_DigitalAnd:
					return EmbeddedStringTable.Lookup(50528);
				case BitType.A_DigitalBuffer:
					return EmbeddedStringTable.Lookup(50454);
				case BitType.A_DigitalBuffer1:
					return EmbeddedStringTable.Lookup(50439);
				case BitType.A_DigitalCOUNTER:
					return EmbeddedStringTable.Lookup(50481);
				case BitType.A_DigitalDFlipFlop:
					return EmbeddedStringTable.Lookup(50467);
				case BitType.A_DigitalInverter:
					return EmbeddedStringTable.Lookup(50633);
				case BitType.A_DigitalOr:
					return EmbeddedStringTable.Lookup(50676);
				case BitType.A_DigitalPHASEDET:
					return EmbeddedStringTable.Lookup(50665);
				case BitType.A_DigitalSCHMITT:
					return EmbeddedStringTable.Lookup(50580);
				case BitType.A_DigitalSCHMTBUF:
					return EmbeddedStringTable.Lookup(50566);
				case BitType.A_DigitalSCHMTFIFFSCHMITT:
					return EmbeddedStringTable.Lookup(50609);
				case BitType.A_DigitalSCHMTDIFFSCHMTBUF:
					return EmbeddedStringTable.Lookup(50260);
				case BitType.A_DigitalSCHMTDIFFSCHMTINV:
					return EmbeddedStringTable.Lookup(50296);
				case BitType.A_DigitalSCHMTINV:
					return EmbeddedStringTable.Lookup(50204);
				case BitType.A_DigitalSRFlipFlop:
					return EmbeddedStringTable.Lookup(50191);
				case BitType.A_DigitalXor:
					return EmbeddedStringTable.Lookup(50230);
				case BitType.B_NonlinearDependentSources:
					return EmbeddedStringTable.Lookup(50212);
				case BitType.C_Capacitors:
					return EmbeddedStringTable.Lookup(50379);
				case BitType.Cs_SemiconductorCapacitors:
					return EmbeddedStringTable.Lookup(50424);
				case BitType.D_JunctionDiodes:
					return EmbeddedStringTable.Lookup(50332);
				case BitType.E_VCVS:
					return EmbeddedStringTable.Lookup(50318);
				case BitType.F_CCCS:
					return EmbeddedStringTable.Lookup(50309);
				case BitType.G_VCCS:
					return EmbeddedStringTable.Lookup(50364);
				case BitType.H_CCVS:
					return EmbeddedStringTable.Lookup(50363);
				case BitType.J_JunctionFieldEffectTransistors:
					return EmbeddedStringTable.Lookup(50354);
				case BitType.L_Inductors:
					return EmbeddedStringTable.Lookup(51022);
				case BitType.Ls_SemiconductorInductors:
					return EmbeddedStringTable.Lookup(51010);
				case BitType.M_MOSFETS:
					return EmbeddedStringTable.Lookup(51045);
				case BitType.Q_BipolarJunctionTransistors:
					return EmbeddedStringTable.Lookup(50975);
				case BitType.R_Resistors:
					return EmbeddedStringTable.Lookup(51006);
				case BitType.Rs_SemiconductorResistors:
					return EmbeddedStringTable.Lookup(50994);
				case BitType.S_VoltageControlledSwitch:
					return EmbeddedStringTable.Lookup(51157);
				case BitType.W_CurrentControlledSwitch:
					return EmbeddedStringTable.Lookup(51193);
				case BitType.X_SubCircuit:
					return EmbeddedStringTable.Lookup(51101);
				case BitType.Z_MESFETS:
					return EmbeddedStringTable.Lookup(51091);
				default:
					return "";
			}
		}

		/// <summary>
		/// Cases that return an empty string give a kind with no model file. Some of these kinds,
		/// such as the digital ones, still report the model group as enabled in
		/// IsEnableSpiceModelByDeviceType.
		/// </summary>
		private string getSpiceModelFileName(SpiceDeviceType type)
		{
			switch (type._bitType)
			{
				case BitType.A_DigitalAnd:
				case BitType.A_DigitalOr:
				case BitType.A_DigitalBuffer:
				case BitType.A_DigitalInverter:
				case BitType.A_DigitalXor:
				case BitType.A_DigitalBuffer1:
				case BitType.A_DigitalCOUNTER:
				case BitType.A_DigitalDFlipFlop:
				case BitType.A_DigitalSRFlipFlop:
				case BitType.A_DigitalPHASEDET:
				case BitType.A_DigitalSCHMTBUF:
				case BitType.A_DigitalSCHMTINV:
				case BitType.A_DigitalSCHMITT:
				case BitType.A_DigitalSCHMTDIFFSCHMTBUF:
				case BitType.A_DigitalSCHMTDIFFSCHMTINV:
				case BitType.A_DigitalSCHMTFIFFSCHMITT:
					return "";
				case BitType.B_NonlinearDependentSources:
					return "";
				case BitType.C_Capacitors:
					return "";
				case BitType.Cs_SemiconductorCapacitors:
					return EmbeddedStringTable.Lookup(51077);
				case BitType.D_JunctionDiodes:
					return EmbeddedStringTable.Lookup(51075);
				case BitType.E_VCVS:
					return "";
				case BitType.F_CCCS:
					return "";
				case BitType.G_VCCS:
					return "";
				case BitType.H_CCVS:
					return "";
				case BitType.J_JunctionFieldEffectTransistors:
					return EmbeddedStringTable.Lookup(51129);
				case BitType.L_Inductors:
					return "";
				case BitType.Ls_SemiconductorInductors:
					return EmbeddedStringTable.Lookup(51127);
				case BitType.M_MOSFETS:
					return EmbeddedStringTable.Lookup(51117);
				case BitType.Q_BipolarJunctionTransistors:
					return EmbeddedStringTable.Lookup(51115);
				case BitType.R_Resistors:
					return "";
				case BitType.Rs_SemiconductorResistors:
					return EmbeddedStringTable.Lookup(51105);
				case BitType.S_VoltageControlledSwitch:
					return EmbeddedStringTable.Lookup(50783);
				case BitType.W_CurrentControlledSwitch:
					return EmbeddedStringTable.Lookup(50773);
				case BitType.X_SubCircuit:
					return EmbeddedStringTable.Lookup(50771);
				case BitType.Z_MESFETS:
					return EmbeddedStringTable.Lookup(50767);
				default:
					return "";
			}
		}

		/// <summary>
		/// Only the 16 digital kinds have a default model. Buffer, Buffer1 and Inverter share one
		/// string, and the six Schmitt kinds share another.
		/// </summary>
		private string getSpiceModelDefaultModel(SpiceDeviceType type)
		{
			switch (type._bitType)
			{
				case BitType.A_DigitalAnd:
					return EmbeddedStringTable.Lookup(50757);
				case BitType.A_DigitalBuffer:
					return EmbeddedStringTable.Lookup(50753);
				case BitType.A_DigitalBuffer1:
					return EmbeddedStringTable.Lookup(50753);
				case BitType.A_DigitalCOUNTER:
					return EmbeddedStringTable.Lookup(50813);
				case BitType.A_DigitalDFlipFlop:
					return EmbeddedStringTable.Lookup(50805);
				case BitType.A_DigitalInverter:
					return EmbeddedStringTable.Lookup(50753);
				case BitType.A_DigitalOr:
					return EmbeddedStringTable.Lookup(50803);
				case BitType.A_DigitalPHASEDET:
					return EmbeddedStringTable.Lookup(50798);
				case BitType.A_DigitalSCHMITT:
					return EmbeddedStringTable.Lookup(50791);
				case BitType.A_DigitalSCHMTBUF:
					return EmbeddedStringTable.Lookup(50791);
				case BitType.A_DigitalSCHMTFIFFSCHMITT:
					return EmbeddedStringTable.Lookup(50791);
				case BitType.A_DigitalSCHMTDIFFSCHMTBUF:
					return EmbeddedStringTable.Lookup(50791);
				case BitType.A_DigitalSCHMTDIFFSCHMTINV:
					return EmbeddedStringTable.Lookup(50791);
				case BitType.A_DigitalSCHMTINV:
					return EmbeddedStringTable.Lookup(50791);
				case BitType.A_DigitalSRFlipFlop:
					return EmbeddedStringTable.Lookup(50719);
				case BitType.A_DigitalXor:
					return EmbeddedStringTable.Lookup(50710);
				default:
					return "";
			}
		}

		/// <summary>
		/// Turns the kind's node string into a token array plus two counts. MaxPinNum counts
		/// distinct tokens. MinPinNum counts the distinct tokens that do not match the pattern, so
		/// MinPinNum is never larger than MaxPinNum.
		/// </summary>
		private SpicePinOrder getSpicePinOrder(SpiceDeviceType type)
		{
			// Splitting on single spaces and dropping empty tokens makes "a  b" give ["a","b"]
			// with no blank pin. X_SubCircuit's empty node string gives no tokens, so both counts
			// stay 0.
			var spicePinOrder = new SpicePinOrder
			{
				MaxPinNum = 0,
				MinPinNum = 0,
				PinNodes = getSpiceNodeVariable(type)
					.Split(' ')
					.Where((i) => !string.IsNullOrEmpty(i)).ToArray()
			};
			// Duplicates are counted once. "n1 n2 n1" keeps three tokens in PinNodes but counts
			// only two pins.
			var distinctStr = new HashSet<string>(spicePinOrder.PinNodes);
			// A new Regex is built for each instance from a table string. A token that matches it
			// adds to MaxPinNum only.
			var reg = new Regex(EmbeddedStringTable.Lookup(49544));
			foreach (var str in distinctStr)
			{
				// Example: three distinct tokens with one match give MaxPinNum 3 and MinPinNum 2.
				// The order of set enumeration does not matter because only counts are kept.
				if (reg.Match(str).Success == false)
					spicePinOrder.MinPinNum++;
				spicePinOrder.MaxPinNum++;
			}

			return spicePinOrder;
		}

		/// <summary>
		/// Kinds that share a lookup get identical tokens and counts. And, Or and Xor share one. R,
		/// Rs, Cs and W share another. B, C, F, H, L and Ls share a third. E and G, and J and Z,
		/// also pair up.
		/// </summary>
		private string getSpiceNodeVariable(SpiceDeviceType type)
		{
			switch (type._bitType)
			{
				case BitType.A_DigitalAnd:
					return EmbeddedStringTable.Lookup(50706);
				case BitType.A_DigitalBuffer:
					return EmbeddedStringTable.Lookup(50732);
				case BitType.A_DigitalBuffer1:
					return EmbeddedStringTable.Lookup(50894);
				case BitType.A_DigitalCOUNTER:
					return EmbeddedStringTable.Lookup(50927);
				case BitType.A_DigitalDFlipFlop:
					return EmbeddedStringTable.Lookup(50825);
				case BitType.A_DigitalInverter:
					return EmbeddedStringTable.Lookup(50860);
				case BitType.A_DigitalOr:
					return EmbeddedStringTable.Lookup(50706);
				case BitType.A_DigitalPHASEDET:
					return EmbeddedStringTable.Lookup(49485);
				case BitType.A_DigitalSCHMITT:
					return EmbeddedStringTable.Lookup(50732);
				case BitType.A_DigitalSCHMTBUF:
					return EmbeddedStringTable.Lookup(50894);
				case BitType.A_DigitalSCHMTFIFFSCHMITT:
					return EmbeddedStringTable.Lookup(49518);
				case BitType.A_DigitalSCHMTDIFFSCHMTBUF:
					return EmbeddedStringTable.Lookup(49485);
				case BitType.A_DigitalSCHMTDIFFSCHMTINV:
					return EmbeddedStringTable.Lookup(49416);
				case BitType.A_DigitalSCHMTINV:
					return EmbeddedStringTable.Lookup(50860);
				case BitType.A_DigitalSRFlipFlop:
					return EmbeddedStringTable.Lookup(49449);
				case BitType.A_DigitalXor:
					return EmbeddedStringTable.Lookup(50706);
				case BitType.B_NonlinearDependentSources:
					return EmbeddedStringTable.Lookup(49618);
				case BitType.C_Capacitors:
					return EmbeddedStringTable.Lookup(49618);
				case BitType.Cs_SemiconductorCapacitors:
					return EmbeddedStringTable.Lookup(49608);
				case BitType.D_JunctionDiodes:
					return EmbeddedStringTable.Lookup(49606);
				case BitType.E_VCVS:
					return EmbeddedStringTable.Lookup(49602);
				case BitType.F_CCCS:
					return EmbeddedStringTable.Lookup(49618);
				case BitType.G_VCCS:
					return EmbeddedStringTable.Lookup(49602);
				case BitType.H_CCVS:
					return EmbeddedStringTable.Lookup(49618);
				case BitType.J_JunctionFieldEffectTransistors:
					return EmbeddedStringTable.Lookup(49648);
				case BitType.L_Inductors:
					return EmbeddedStringTable.Lookup(49618);
				case BitType.Ls_SemiconductorInductors:
					return EmbeddedStringTable.Lookup(49618);
				case BitType.M_MOSFETS:
					return EmbeddedStringTable.Lookup(49646);
				case BitType.Q_BipolarJunctionTransistors:
					return EmbeddedStringTable.Lookup(49632);
				case BitType.R_Resistors:
					return EmbeddedStringTable.Lookup(49608);
				case BitType.Rs_SemiconductorResistors:
					return EmbeddedStringTable.Lookup(49608);
				case BitType.S_VoltageControlledSwitch:
					return EmbeddedStringTable.Lookup(49562);
				case BitType.W_CurrentControlledSwitch:
					return EmbeddedStringTable.Lookup(49608);
				case BitType.X_SubCircuit:
					return "";
				case BitType.Z_MESFETS:
					return EmbeddedStringTable.Lookup(49648);
				default:
					return "";
			}
		}

		/// <summary>
		/// Every table kind adds at least one header, so the list is never empty for the 35
		/// entries. Kinds outside the table return an empty list.
		/// </summary>
		private List<string> getSpiceDeviceTypeHeaders(SpiceDeviceType type)
		{
			var ret = new List<string>();
			switch (type._bitType)
			{
				case BitType.A_DigitalAnd:
				case BitType.A_DigitalOr:
				case BitType.A_DigitalBuffer:
				case BitType.A_DigitalInverter:
				case BitType.A_DigitalXor:
				case BitType.A_DigitalBuffer1:
				case BitType.A_DigitalCOUNTER:
				case BitType.A_DigitalDFlipFlop:
				case BitType.A_DigitalSRFlipFlop:
				case BitType.A_DigitalPHASEDET:
				case BitType.A_DigitalSCHMTBUF:
				case BitType.A_DigitalSCHMTINV:
				case BitType.A_DigitalSCHMITT:
				case BitType.A_DigitalSCHMTDIFFSCHMTBUF:
				case BitType.A_DigitalSCHMTDIFFSCHMTINV:
				case BitType.A_DigitalSCHMTFIFFSCHMITT:
					// All 16 digital kinds share this one header, so ToDeviceTypeHeader gives them
					// the same character.
					ret.Add(EmbeddedStringTable.Lookup(49543));
					break;
				case BitType.B_NonlinearDependentSources:
					ret.Add(EmbeddedStringTable.Lookup(49274));
					ret.Add(EmbeddedStringTable.Lookup(49386));
					break;
				case BitType.C_Capacitors:
					ret.Add(EmbeddedStringTable.Lookup(49929));
					break;
				case BitType.Cs_SemiconductorCapacitors:
					ret.Add(EmbeddedStringTable.Lookup(49970));
					break;
				case BitType.D_JunctionDiodes:
					ret.Add(EmbeddedStringTable.Lookup(49753));
					break;
				case BitType.E_VCVS:
					// E and G each have five headers, and B, F, H and M have two each. Only the
					// first header reaches ToDeviceTypeHeader.
					ret.Add(EmbeddedStringTable.Lookup(49676));
					ret.Add(EmbeddedStringTable.Lookup(49718));
					ret.Add(EmbeddedStringTable.Lookup(49913));
					ret.Add(EmbeddedStringTable.Lookup(49830));
					ret.Add(EmbeddedStringTable.Lookup(56700));
					break;
				case BitType.F_CCCS:
					ret.Add(EmbeddedStringTable.Lookup(56795));
					ret.Add(EmbeddedStringTable.Lookup(56829));
					break;
				case BitType.G_VCCS:
					ret.Add(EmbeddedStringTable.Lookup(56404));
					ret.Add(EmbeddedStringTable.Lookup(56446));
					ret.Add(EmbeddedStringTable.Lookup(56321));
					ret.Add(EmbeddedStringTable.Lookup(56558));
					ret.Add(EmbeddedStringTable.Lookup(56452));
					break;
				case BitType.H_CCVS:
					ret.Add(EmbeddedStringTable.Lookup(57187));
					ret.Add(EmbeddedStringTable.Lookup(57093));
					break;
				case BitType.J_JunctionFieldEffectTransistors:
					ret.Add(EmbeddedStringTable.Lookup(57244));
					break;
				case BitType.L_Inductors:
					ret.Add(EmbeddedStringTable.Lookup(57259));
					break;
				case BitType.Ls_SemiconductorInductors:
					ret.Add(EmbeddedStringTable.Lookup(56915));
					break;
				case BitType.M_MOSFETS:
					ret.Add(EmbeddedStringTable.Lookup(56864));
					ret.Add(EmbeddedStringTable.Lookup(55664));
					break;
				case BitType.Q_BipolarJunctionTransistors:
					ret.Add(EmbeddedStringTable.Lookup(55753));
					break;
				case BitType.R_Resistors:
					ret.Add(EmbeddedStringTable.Lookup(55731));
					break;
				case BitType.Rs_SemiconductorResistors:
					ret.Add(EmbeddedStringTable.Lookup(55390));
					break;
				case BitType.S_VoltageControlledSwitch:
					ret.Add(EmbeddedStringTable.Lookup(55403));
					break;
				case BitType.W_CurrentControlledSwitch:
					ret.Add(EmbeddedStringTable.Lookup(55303));
					break;
				case BitType.X_SubCircuit:
					ret.Add(EmbeddedStringTable.Lookup(55328));
					break;
				case BitType.Z_MESFETS:
					ret.Add(EmbeddedStringTable.Lookup(55530));
					break;
				default:
					break;
			}

			return ret;
		}

		/// <summary>
		/// Returns the one-hot value set at construction, which is the key in BigIntDictionary.
		/// </summary>
		public BigInteger ToBit()
		{
			return this._bit;
		}

		public BitType ToBitType()
		{
			return this._bitType;
		}

		public string ToModelFileName()
		{
			return this._spiceModelFileName;
		}

		public string ToDefaultModelName()
		{
			return this._spiceModelDefaultModel;
		}

		public string ToDeviceTypeHeader()
		{
			// Returns a one-character string made from the first header. For the 35 entries
			// FirstOrDefault finds a header, because each of their switch cases adds one.
			return _spiceDeviceTypeHeaders.FirstOrDefault().Substring(0, 1);
		}

		/// <summary>
		/// Returns the pin order built once during construction from the kind's node string.
		/// </summary>
		public SpicePinOrder ToSpicePinOrder(int pin_count)
		{
			return this._spicePinOrder;
		}

		/// <summary>
		/// Compares type_name with ordinal, case-sensitive string equality against its own table
		/// strings, which are looked up separately from the Dictionary keys. It checks the digital
		/// kinds first, then the other 19 in alphabetical order of their field prefix, and returns
		/// the first equal entry.
		/// </summary>
		public static SpiceDeviceType GetDeviceType(string type_name)
		{
			/* デバイスの種類指定; デジタル部品 */
			if (type_name == EmbeddedStringTable.Lookup(51395))
				return SpiceDeviceType.A_DigitalAnd;
			if (type_name == EmbeddedStringTable.Lookup(51349))
				return SpiceDeviceType.A_DigitalBuffer;
			if (type_name == EmbeddedStringTable.Lookup(51334))
				return SpiceDeviceType.A_DigitalBuffer1;
			if (type_name == EmbeddedStringTable.Lookup(51376))
				return SpiceDeviceType.A_DigitalCOUNTER;
			if (type_name == EmbeddedStringTable.Lookup(52094))
				return SpiceDeviceType.A_DigitalDFlipFlop;
			if (type_name == EmbeddedStringTable.Lookup(52068))
				return SpiceDeviceType.A_DigitalInverter;
			if (type_name == EmbeddedStringTable.Lookup(52184))
				return SpiceDeviceType.A_DigitalOr;
			if (type_name == EmbeddedStringTable.Lookup(51991))
				return SpiceDeviceType.A_DigitalPHASEDET;
			if (type_name == EmbeddedStringTable.Lookup(51362))
				return SpiceDeviceType.A_DigitalSCHMITT;
			if (type_name == EmbeddedStringTable.Lookup(51970))
				return SpiceDeviceType.A_DigitalSCHMTBUF;
			if (type_name == EmbeddedStringTable.Lookup(52162))
				return SpiceDeviceType.A_DigitalSCHMTFIFFSCHMITT;
			if (type_name == EmbeddedStringTable.Lookup(52147))
				return SpiceDeviceType.A_DigitalSCHMTDIFFSCHMTBUF;
			if (type_name == EmbeddedStringTable.Lookup(51799))
				return SpiceDeviceType.A_DigitalSCHMTDIFFSCHMTINV;
			if (type_name == EmbeddedStringTable.Lookup(52013))
				return SpiceDeviceType.A_DigitalSCHMTINV;
			if (type_name == EmbeddedStringTable.Lookup(51751))
				return SpiceDeviceType.A_DigitalSRFlipFlop;
			if (type_name == EmbeddedStringTable.Lookup(51441))
				return SpiceDeviceType.A_DigitalXor;
			/* 非線形従属電圧源 */
			if (type_name == EmbeddedStringTable.Lookup(51918))
				return SpiceDeviceType.B_NonlinearDependentSources;
			/* 線形コンデンサ */
			if (type_name == EmbeddedStringTable.Lookup(52173))
				return SpiceDeviceType.C_Capacitors;
			/* 半導体コンデンサ */
			if (type_name == EmbeddedStringTable.Lookup(51835))
				return SpiceDeviceType.Cs_SemiconductorCapacitors;
			/* ジャンクションダイオード */
			if (type_name == EmbeddedStringTable.Lookup(52044))
				return SpiceDeviceType.D_JunctionDiodes;
			/* 電圧制御電圧源 */
			if (type_name == EmbeddedStringTable.Lookup(51852))
				return SpiceDeviceType.E_VCVS;
			/* 電流制御電流源 */
			if (type_name == EmbeddedStringTable.Lookup(51851))
				return SpiceDeviceType.F_CCCS;
			/* 相互コンダクタンスVCCS */
			if (type_name == EmbeddedStringTable.Lookup(51842))
				return SpiceDeviceType.G_VCCS;
			/* 電流制御電圧源 */
			if (type_name == EmbeddedStringTable.Lookup(51897))
				return SpiceDeviceType.H_CCVS;
			/* ジャンクションFET */
			if (type_name == EmbeddedStringTable.Lookup(51888))
				return SpiceDeviceType.J_JunctionFieldEffectTransistors;
			/* 線形インダクタ */
			if (type_name == EmbeddedStringTable.Lookup(50508))
				return SpiceDeviceType.L_Inductors;
			/* 半導体インダクタ */
			if (type_name == EmbeddedStringTable.Lookup(52197))
				return SpiceDeviceType.Ls_SemiconductorInductors;
			/* MOSFETS */
			if (type_name == EmbeddedStringTable.Lookup(50548))
				return SpiceDeviceType.M_MOSFETS;
			/* バイポーラトランジスタ */
			if (type_name == EmbeddedStringTable.Lookup(51949))
				return SpiceDeviceType.Q_BipolarJunctionTransistors;
			/* 線形抵抗 */
			if (type_name == EmbeddedStringTable.Lookup(50496))
				return SpiceDeviceType.R_Resistors;
			/* 半導体抵抗 */
			if (type_name == EmbeddedStringTable.Lookup(52104))
				return SpiceDeviceType.Rs_SemiconductorResistors;
			/* 電圧制御スイッチ */
			if (type_name == EmbeddedStringTable.Lookup(51743))
				return SpiceDeviceType.S_VoltageControlledSwitch;
			/* 電流制御スイッチ */
			if (type_name == EmbeddedStringTable.Lookup(51715))
				return SpiceDeviceType.W_CurrentControlledSwitch;
			/* SUBCIRCUIT部品 */
			if (type_name == EmbeddedStringTable.Lookup(51431))
				return SpiceDeviceType.X_SubCircuit;
			/* MESFETS */
			if (type_name == EmbeddedStringTable.Lookup(50542))
				return SpiceDeviceType.Z_MESFETS;
			// Reached when no string is equal, so callers must handle null. GetType, by contrast,
			// throws for an unknown key.
			return null;
		}

		/// <summary>
		/// The three Visible methods only forward, so visibility of a property group always equals
		/// its enablement.
		/// </summary>
		public static bool IsEnableSpiceModelVisibleByDeviceType(BitType bit_type)
		{

			return SpiceDeviceType.IsEnableSpiceModelByDeviceType(bit_type);
		}

		public static bool IsEnableSpiceValueVisibleByDeviceType(BitType bit_type)
		{
			return SpiceDeviceType.IsEnableSpiceValueByDeviceType(bit_type);
		}

		public static bool IsEnableSpiceParameterVisibleByDeviceType(BitType bit_type)
		{
			return SpiceDeviceType.IsEnableSpiceParameterByDeviceType(bit_type);
		}

		/// <summary>
		/// Returns true for 24 kinds: D, Q, J, M, Z, X, S, W and all 16 digital kinds. Passive
		/// parts and the controlled sources are left out.
		/// </summary>
		public static bool IsEnableSpiceModelByDeviceType(BitType bit_type)
		{
			switch (bit_type)
			{
				case BitType.D_JunctionDiodes:
				case BitType.Q_BipolarJunctionTransistors:
				case BitType.J_JunctionFieldEffectTransistors:
				case BitType.M_MOSFETS:
				case BitType.Z_MESFETS:
				case BitType.X_SubCircuit:
				case BitType.S_VoltageControlledSwitch:
				case BitType.W_CurrentControlledSwitch:
				case BitType.A_DigitalAnd:
				case BitType.A_DigitalOr:
				case BitType.A_DigitalBuffer:
				case BitType.A_DigitalInverter:
				case BitType.A_DigitalXor:
				case BitType.A_DigitalBuffer1:
				case BitType.A_DigitalCOUNTER:
				case BitType.A_DigitalDFlipFlop:
				case BitType.A_DigitalSRFlipFlop:
				case BitType.A_DigitalPHASEDET:
				case BitType.A_DigitalSCHMTBUF:
				case BitType.A_DigitalSCHMTINV:
				case BitType.A_DigitalSCHMITT:
				case BitType.A_DigitalSCHMTDIFFSCHMTBUF:
				case BitType.A_DigitalSCHMTDIFFSCHMTINV:
				case BitType.A_DigitalSCHMTFIFFSCHMITT:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true for 13 kinds. X and W are also in the model list, so every one of the 35
		/// table kinds enables the model group, the value group, or both.
		/// </summary>
		public static bool IsEnableSpiceValueByDeviceType(BitType bit_type)
		{
			switch (bit_type)
			{
				case BitType.R_Resistors:
				case BitType.C_Capacitors:
				case BitType.L_Inductors:
				case BitType.X_SubCircuit:
				case BitType.W_CurrentControlledSwitch:
				case BitType.Rs_SemiconductorResistors:
				case BitType.Cs_SemiconductorCapacitors:
				case BitType.Ls_SemiconductorInductors:
				case BitType.G_VCCS:
				case BitType.E_VCVS:
				case BitType.F_CCCS:
				case BitType.H_CCVS:
				case BitType.B_NonlinearDependentSources:
					return true;
				default:
					return false;
			}
		}

		public static bool IsEnableSpiceParameterByDeviceType(BitType bit_type)
		{
			// The range check depends on declaration order. It covers values 0 through 34, so
			// __END_OF_ENUM (35) and every kind declared after it, such as Analog or PowerLib,
			// return false.
			if (bit_type >= BitType.R_Resistors && bit_type <= BitType.A_DigitalSCHMTFIFFSCHMITT)
			{
				return true;
			}

			return false;
		}

		public static ObservableCollection<string> GetDescriptions()
		{
			// Builds a new collection on each call from each entry's inherited ToDescription(), in
			// the dictionary's key enumeration order.
			return new ObservableCollection<string>(Dictionary.Keys.Select((i) => Dictionary[i].ToDescription()).ToList());
		}

		public static List<string> GetSortOrder()
		{
			// The list is built only on the first call, and later calls return the same instance.
			// A change made by one caller is seen by every later caller.
			if (_defaultOrder == null)
			{
				_defaultOrder = new List<string>();
				// Except against the still-empty list lets every key through and removes
				// duplicates. The keys are already unique, so the list holds all 35 Dictionary
				// keys.
				_defaultOrder.AddRange(Dictionary.Keys.Except(_defaultOrder).ToArray());
			}

			return _defaultOrder;
		}

		public static SpiceDeviceType GetType(string type)
		{
			// The indexer throws KeyNotFoundException for a key that is not present. Keys are the
			// entries' ToString() values, not the strings that GetDeviceType compares.
			return Dictionary[type];
		}

		/// <summary>
		/// Assigned only in the static constructor. It holds one entry per device kind, keyed by
		/// ToString().
		/// </summary>
		public static Dictionary<string, SpiceDeviceType> Dictionary
		{
			get; private set;
		}

		/// <summary>
		/// Assigned only in the static constructor. It maps each single-bit value back to its
		/// entry.
		/// </summary>
		public static Dictionary<BigInteger, SpiceDeviceType> BigIntDictionary
		{
			get; private set;
		}
	}
}

/*
 * Builds one culture's country set from a caller-supplied dictionary keyed by CountryKey and
 * serves it through a chain of calls. At construction the dictionary's entries are copied by
 * reference into readonly fields, one per code. After that, each explicit ICountries getter
 * returns its field, and each static getter asks the inherited Current() for a handle, reads the
 * same-named member through the handle's Instance, and returns that value once the handle is
 * disposed. The dictionary itself is kept in _all and handed out uncopied by both All() members,
 * so it is the only state shared beyond the fields.
 */
using System.Collections.Generic;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Globalizations;

namespace Flow.RaltaZo.Domain.Contacts
{
	/// <summary>
	/// One culture's country set, built once from a supplied dictionary keyed by CountryKey. It
	/// serves two views of the same data. The static properties resolve the current ICountries
	/// through the Lifestyle&lt;CultureKey, ICountries&gt; base and read from it. The explicit
	/// ICountries members below return fields filled in the constructor. Adding or removing a code
	/// means touching four places in step: the field, the constructor lookup, the static property
	/// and the interface property. Otherwise the class either fails to compile against ICountries
	/// or serves a field that was never assigned.
	/// </summary>
	public class Countries : Lifestyle<CultureKey, ICountries>, ICountries
	{
		/// <summary>
		/// The dictionary exactly as passed to the constructor. It is the source for every field
		/// below and the value returned by ICountries.All(). It may hold more entries than there
		/// are named fields.
		/// </summary>
		private readonly Dictionary<CountryKey, ICountry> _all;

		/// <summary>
		/// One readonly field per country code, each assigned exactly once in the constructor from
		/// the dictionary. Because they are readonly, the set behind the named properties cannot
		/// change after construction. The names follow the code with the first letter lowered, for
		/// example _aD for code AD; keep that pattern when adding a code so the field, the key and
		/// both properties line up.
		/// </summary>
		private readonly ICountry _aD;
		/// <summary>
		/// A field that is declared but never assigned in the constructor keeps the default value
		/// null. Construction still succeeds and nothing reports the gap. It only shows up when a
		/// caller reads that code and gets null back from both the explicit getter and the static
		/// getter. Whenever a field is added, check that an assignment line with the same two
		/// letters exists in the constructor.
		/// </summary>
		private readonly ICountry _aE;
		private readonly ICountry _aF;
		private readonly ICountry _aG;
		private readonly ICountry _aI;
		private readonly ICountry _aL;
		private readonly ICountry _aM;
		private readonly ICountry _aN;
		private readonly ICountry _aO;
		private readonly ICountry _aQ;
		private readonly ICountry _aR;
		/// <summary>
		/// The leading underscore keeps every field name clear of C# keywords whatever the two
		/// letters are. So _aS, _dO, _iN and _iS need no escaping, while the matching property
		/// names stay clear of the keywords only because of their upper case.
		/// </summary>
		private readonly ICountry _aS;
		private readonly ICountry _aT;
		private readonly ICountry _aU;
		private readonly ICountry _aW;
		private readonly ICountry _aX;
		private readonly ICountry _aZ;
		private readonly ICountry _bA;
		private readonly ICountry _bB;
		private readonly ICountry _bD;
		private readonly ICountry _bE;
		private readonly ICountry _bF;
		private readonly ICountry _bG;
		private readonly ICountry _bH;
		private readonly ICountry _bI;
		private readonly ICountry _bJ;
		private readonly ICountry _bM;
		private readonly ICountry _bN;
		private readonly ICountry _bO;
		private readonly ICountry _bR;
		private readonly ICountry _bS;
		private readonly ICountry _bT;
		private readonly ICountry _bV;
		private readonly ICountry _bW;
		private readonly ICountry _bY;
		private readonly ICountry _bZ;
		/// <summary>
		/// Each field and the matching dictionary entry refer to the same object, because the
		/// constructor assigns references and nothing in this class clones an ICountry. A code read
		/// through its property and the same code read through All() therefore give identical
		/// references, as long as that dictionary entry has not been replaced since construction.
		/// </summary>
		private readonly ICountry _cA;
		private readonly ICountry _cC;
		private readonly ICountry _cD;
		private readonly ICountry _cF;
		private readonly ICountry _cG;
		private readonly ICountry _cH;
		private readonly ICountry _cI;
		private readonly ICountry _cK;
		private readonly ICountry _cL;
		private readonly ICountry _cM;
		private readonly ICountry _cN;
		private readonly ICountry _cO;
		private readonly ICountry _cR;
		private readonly ICountry _cU;
		private readonly ICountry _cV;
		private readonly ICountry _cX;
		private readonly ICountry _cY;
		private readonly ICountry _cZ;
		private readonly ICountry _dE;
		private readonly ICountry _dJ;
		private readonly ICountry _dK;
		private readonly ICountry _dM;
		private readonly ICountry _dO;
		private readonly ICountry _dZ;
		private readonly ICountry _eC;
		private readonly ICountry _eE;
		private readonly ICountry _eG;
		private readonly ICountry _eH;
		private readonly ICountry _eR;
		private readonly ICountry _eS;
		private readonly ICountry _eT;
		/// <summary>
		/// Declaration order has no effect at run time. None of these fields has an initializer, so
		/// each starts as null and gets its value only when its own assignment line in the
		/// constructor body runs, in the order those lines are written.
		/// </summary>
		private readonly ICountry _fI;
		private readonly ICountry _fJ;
		private readonly ICountry _fK;
		private readonly ICountry _fM;
		private readonly ICountry _fO;
		private readonly ICountry _fR;
		private readonly ICountry _gA;
		private readonly ICountry _gB;
		private readonly ICountry _gD;
		private readonly ICountry _gE;
		private readonly ICountry _gF;
		private readonly ICountry _gG;
		private readonly ICountry _gH;
		private readonly ICountry _gI;
		private readonly ICountry _gL;
		private readonly ICountry _gM;
		private readonly ICountry _gN;
		private readonly ICountry _gP;
		private readonly ICountry _gQ;
		private readonly ICountry _gR;
		private readonly ICountry _gS;
		private readonly ICountry _gT;
		private readonly ICountry _gU;
		private readonly ICountry _gW;
		private readonly ICountry _gY;
		private readonly ICountry _hK;
		private readonly ICountry _hM;
		private readonly ICountry _hN;
		private readonly ICountry _hR;
		private readonly ICountry _hT;
		private readonly ICountry _hU;
		/// <summary>
		/// Because the fields are readonly, an assignment to one of them in any member other than a
		/// constructor of this class is a compile error. To change what a code returns, build a new
		/// Countries from a different dictionary rather than trying to update an existing instance.
		/// </summary>
		private readonly ICountry _iD;
		private readonly ICountry _iE;
		private readonly ICountry _iL;
		private readonly ICountry _iM;
		private readonly ICountry _iN;
		private readonly ICountry _iO;
		private readonly ICountry _iQ;
		private readonly ICountry _iR;
		private readonly ICountry _iS;
		private readonly ICountry _iT;
		private readonly ICountry _jE;
		private readonly ICountry _jM;
		private readonly ICountry _jO;
		private readonly ICountry _jP;
		private readonly ICountry _kE;
		private readonly ICountry _kG;
		private readonly ICountry _kH;
		private readonly ICountry _kI;
		private readonly ICountry _kM;
		private readonly ICountry _kN;
		private readonly ICountry _kP;
		private readonly ICountry _kR;
		private readonly ICountry _kW;
		private readonly ICountry _kY;
		private readonly ICountry _kZ;
		private readonly ICountry _lA;
		private readonly ICountry _lB;
		private readonly ICountry _lC;
		private readonly ICountry _lI;
		private readonly ICountry _lK;
		private readonly ICountry _lR;
		private readonly ICountry _lS;
		private readonly ICountry _lT;
		private readonly ICountry _lU;
		private readonly ICountry _lV;
		private readonly ICountry _lY;
		private readonly ICountry _mA;
		private readonly ICountry _mC;
		private readonly ICountry _mD;
		private readonly ICountry _mE;
		private readonly ICountry _mG;
		private readonly ICountry _mH;
		private readonly ICountry _mK;
		private readonly ICountry _mL;
		private readonly ICountry _mM;
		private readonly ICountry _mN;
		private readonly ICountry _mO;
		private readonly ICountry _mP;
		private readonly ICountry _mQ;
		private readonly ICountry _mR;
		private readonly ICountry _mS;
		private readonly ICountry _mT;
		private readonly ICountry _mU;
		private readonly ICountry _mV;
		private readonly ICountry _mW;
		private readonly ICountry _mX;
		private readonly ICountry _mY;
		private readonly ICountry _mZ;
		private readonly ICountry _nA;
		private readonly ICountry _nC;
		private readonly ICountry _nE;
		private readonly ICountry _nF;
		private readonly ICountry _nG;
		private readonly ICountry _nI;
		private readonly ICountry _nL;
		private readonly ICountry _nO;
		private readonly ICountry _nP;
		private readonly ICountry _nR;
		private readonly ICountry _nU;
		/// <summary>
		/// Each instance holds one extra reference per code on top of the dictionary's own entries.
		/// That is the price of answering every named property with a plain field read instead of a
		/// hash lookup on each access.
		/// </summary>
		private readonly ICountry _nZ;
		private readonly ICountry _oM;
		private readonly ICountry _pA;
		private readonly ICountry _pE;
		private readonly ICountry _pF;
		private readonly ICountry _pG;
		private readonly ICountry _pH;
		private readonly ICountry _pK;
		private readonly ICountry _pL;
		private readonly ICountry _pM;
		private readonly ICountry _pN;
		private readonly ICountry _pR;
		private readonly ICountry _pS;
		private readonly ICountry _pT;
		private readonly ICountry _pW;
		private readonly ICountry _pY;
		private readonly ICountry _qA;
		private readonly ICountry _rE;
		private readonly ICountry _rO;
		private readonly ICountry _rS;
		private readonly ICountry _rU;
		private readonly ICountry _rW;
		private readonly ICountry _sA;
		private readonly ICountry _sB;
		private readonly ICountry _sC;
		private readonly ICountry _sD;
		private readonly ICountry _sE;
		private readonly ICountry _sG;
		private readonly ICountry _sH;
		private readonly ICountry _sI;
		private readonly ICountry _sJ;
		private readonly ICountry _sK;
		private readonly ICountry _sL;
		private readonly ICountry _sM;
		private readonly ICountry _sN;
		private readonly ICountry _sO;
		private readonly ICountry _sR;
		private readonly ICountry _sT;
		private readonly ICountry _sV;
		private readonly ICountry _sY;
		private readonly ICountry _sZ;
		private readonly ICountry _tC;
		private readonly ICountry _tD;
		private readonly ICountry _tF;
		private readonly ICountry _tG;
		private readonly ICountry _tH;
		private readonly ICountry _tJ;
		private readonly ICountry _tK;
		private readonly ICountry _tL;
		private readonly ICountry _tM;
		private readonly ICountry _tN;
		private readonly ICountry _tO;
		private readonly ICountry _tR;
		private readonly ICountry _tT;
		private readonly ICountry _tV;
		private readonly ICountry _tW;
		private readonly ICountry _tZ;
		private readonly ICountry _uA;
		private readonly ICountry _uG;
		private readonly ICountry _uM;
		private readonly ICountry _uS;
		private readonly ICountry _uY;
		private readonly ICountry _uZ;
		private readonly ICountry _vA;
		private readonly ICountry _vC;
		private readonly ICountry _vE;
		private readonly ICountry _vG;
		private readonly ICountry _vI;
		private readonly ICountry _vN;
		private readonly ICountry _vU;
		private readonly ICountry _wF;
		private readonly ICountry _wS;
		private readonly ICountry _yE;
		private readonly ICountry _yT;
		private readonly ICountry _zA;
		private readonly ICountry _zM;
		/// <summary>
		/// Last field in the alphabetical run. Putting a new code at its alphabetical place here
		/// keeps the field list, the constructor lookups, the static getters and the explicit
		/// getters comparable side by side. That comparison is the only check that the four lists
		/// agree.
		/// </summary>
		private readonly ICountry _zW;

		/// <summary>
		/// Takes the complete set of countries for one culture and caches each one in its own
		/// field. After this constructor finishes, every per-code property is a plain field read
		/// with no dictionary lookup. The lookups run in the same alphabetical order as the fields.
		/// The order carries no meaning beyond which missing key is reported first.
		/// </summary>
		public Countries(Dictionary<CountryKey, ICountry> all)
		{
			// Stored as given, not copied. All() hands this same object out again. The per-code
			// fields, however, are captured once below. If an entry in this dictionary is later
			// replaced or removed, All() reflects the change but the matching property keeps
			// returning the country captured here.
			_all = all;

			// The dictionary indexer throws KeyNotFoundException for a missing key. So the
			// supplied dictionary must contain every code looked up in this constructor, or
			// construction fails at the first absent one and no instance is produced. A null
			// dictionary fails here too, with NullReferenceException, after _all has been
			// assigned. Keys beyond this list are accepted and are reachable only through All(). A
			// key mapped to null passes this step, and the matching property then returns null.
			// Nothing checks that two codes map to different ICountry objects.
			_aD = all[CountryKeys.AD];
			// Example of a failed build: if the dictionary lacks CountryKeys.AE, the line above
			// has already set _aD when this indexer throws KeyNotFoundException. The constructor
			// then never returns, the new expression yields no reference, and the exception
			// reaches the code that called new Countries(...). No caller ever holds the
			// half-filled object.
			_aE = all[CountryKeys.AE];
			_aF = all[CountryKeys.AF];
			_aG = all[CountryKeys.AG];
			_aI = all[CountryKeys.AI];
			_aL = all[CountryKeys.AL];
			_aM = all[CountryKeys.AM];
			_aN = all[CountryKeys.AN];
			_aO = all[CountryKeys.AO];
			_aQ = all[CountryKeys.AQ];
			_aR = all[CountryKeys.AR];
			_aS = all[CountryKeys.AS];
			_aT = all[CountryKeys.AT];
			_aU = all[CountryKeys.AU];
			_aW = all[CountryKeys.AW];
			_aX = all[CountryKeys.AX];
			_aZ = all[CountryKeys.AZ];
			// Whether a key is found depends on the comparer the dictionary was created with. If
			// the caller built it with a custom IEqualityComparer<CountryKey>, that comparer alone
			// decides whether CountryKeys.BA matches an entry. A dictionary that appears to
			// contain every code can still throw at a line like this one.
			_bA = all[CountryKeys.BA];
			_bB = all[CountryKeys.BB];
			_bD = all[CountryKeys.BD];
			_bE = all[CountryKeys.BE];
			_bF = all[CountryKeys.BF];
			_bG = all[CountryKeys.BG];
			_bH = all[CountryKeys.BH];
			_bI = all[CountryKeys.BI];
			_bJ = all[CountryKeys.BJ];
			_bM = all[CountryKeys.BM];
			_bN = all[CountryKeys.BN];
			_bO = all[CountryKeys.BO];
			_bR = all[CountryKeys.BR];
			_bS = all[CountryKeys.BS];
			_bT = all[CountryKeys.BT];
			_bV = all[CountryKeys.BV];
			_bW = all[CountryKeys.BW];
			_bY = all[CountryKeys.BY];
			_bZ = all[CountryKeys.BZ];
			_cA = all[CountryKeys.CA];
			_cC = all[CountryKeys.CC];
			_cD = all[CountryKeys.CD];
			_cF = all[CountryKeys.CF];
			_cG = all[CountryKeys.CG];
			_cH = all[CountryKeys.CH];
			_cI = all[CountryKeys.CI];
			_cK = all[CountryKeys.CK];
			_cL = all[CountryKeys.CL];
			_cM = all[CountryKeys.CM];
			_cN = all[CountryKeys.CN];
			_cO = all[CountryKeys.CO];
			_cR = all[CountryKeys.CR];
			_cU = all[CountryKeys.CU];
			_cV = all[CountryKeys.CV];
			_cX = all[CountryKeys.CX];
			_cY = all[CountryKeys.CY];
			_cZ = all[CountryKeys.CZ];
			// Each line pairs a field with the key that has the same two letters. A slip such as
			// reading CountryKeys.DK into _dE compiles and throws nothing. DE and DK would then
			// both return the DK entry, and the DE entry would be reachable only through All().
			// Compare the letters on both sides whenever this list is edited.
			_dE = all[CountryKeys.DE];
			_dJ = all[CountryKeys.DJ];
			_dK = all[CountryKeys.DK];
			_dM = all[CountryKeys.DM];
			_dO = all[CountryKeys.DO];
			_dZ = all[CountryKeys.DZ];
			_eC = all[CountryKeys.EC];
			_eE = all[CountryKeys.EE];
			_eG = all[CountryKeys.EG];
			_eH = all[CountryKeys.EH];
			_eR = all[CountryKeys.ER];
			_eS = all[CountryKeys.ES];
			_eT = all[CountryKeys.ET];
			_fI = all[CountryKeys.FI];
			_fJ = all[CountryKeys.FJ];
			_fK = all[CountryKeys.FK];
			_fM = all[CountryKeys.FM];
			_fO = all[CountryKeys.FO];
			_fR = all[CountryKeys.FR];
			_gA = all[CountryKeys.GA];
			_gB = all[CountryKeys.GB];
			_gD = all[CountryKeys.GD];
			_gE = all[CountryKeys.GE];
			_gF = all[CountryKeys.GF];
			_gG = all[CountryKeys.GG];
			_gH = all[CountryKeys.GH];
			_gI = all[CountryKeys.GI];
			_gL = all[CountryKeys.GL];
			_gM = all[CountryKeys.GM];
			_gN = all[CountryKeys.GN];
			_gP = all[CountryKeys.GP];
			_gQ = all[CountryKeys.GQ];
			_gR = all[CountryKeys.GR];
			_gS = all[CountryKeys.GS];
			_gT = all[CountryKeys.GT];
			_gU = all[CountryKeys.GU];
			_gW = all[CountryKeys.GW];
			_gY = all[CountryKeys.GY];
			_hK = all[CountryKeys.HK];
			_hM = all[CountryKeys.HM];
			_hN = all[CountryKeys.HN];
			_hR = all[CountryKeys.HR];
			_hT = all[CountryKeys.HT];
			_hU = all[CountryKeys.HU];
			// Each indexer call is a hash lookup with average constant cost, and each field gets
			// exactly one, run only here. After construction no per-code property touches the
			// dictionary again, so the lookup cost is paid once per instance rather than once per
			// read.
			_iD = all[CountryKeys.ID];
			_iE = all[CountryKeys.IE];
			_iL = all[CountryKeys.IL];
			_iM = all[CountryKeys.IM];
			_iN = all[CountryKeys.IN];
			_iO = all[CountryKeys.IO];
			_iQ = all[CountryKeys.IQ];
			_iR = all[CountryKeys.IR];
			_iS = all[CountryKeys.IS];
			_iT = all[CountryKeys.IT];
			_jE = all[CountryKeys.JE];
			_jM = all[CountryKeys.JM];
			_jO = all[CountryKeys.JO];
			_jP = all[CountryKeys.JP];
			_kE = all[CountryKeys.KE];
			_kG = all[CountryKeys.KG];
			_kH = all[CountryKeys.KH];
			_kI = all[CountryKeys.KI];
			_kM = all[CountryKeys.KM];
			_kN = all[CountryKeys.KN];
			_kP = all[CountryKeys.KP];
			_kR = all[CountryKeys.KR];
			_kW = all[CountryKeys.KW];
			_kY = all[CountryKeys.KY];
			_kZ = all[CountryKeys.KZ];
			_lA = all[CountryKeys.LA];
			_lB = all[CountryKeys.LB];
			_lC = all[CountryKeys.LC];
			_lI = all[CountryKeys.LI];
			_lK = all[CountryKeys.LK];
			_lR = all[CountryKeys.LR];
			_lS = all[CountryKeys.LS];
			_lT = all[CountryKeys.LT];
			_lU = all[CountryKeys.LU];
			_lV = all[CountryKeys.LV];
			_lY = all[CountryKeys.LY];
			_mA = all[CountryKeys.MA];
			_mC = all[CountryKeys.MC];
			_mD = all[CountryKeys.MD];
			_mE = all[CountryKeys.ME];
			_mG = all[CountryKeys.MG];
			_mH = all[CountryKeys.MH];
			_mK = all[CountryKeys.MK];
			_mL = all[CountryKeys.ML];
			_mM = all[CountryKeys.MM];
			_mN = all[CountryKeys.MN];
			_mO = all[CountryKeys.MO];
			_mP = all[CountryKeys.MP];
			_mQ = all[CountryKeys.MQ];
			_mR = all[CountryKeys.MR];
			_mS = all[CountryKeys.MS];
			_mT = all[CountryKeys.MT];
			_mU = all[CountryKeys.MU];
			_mV = all[CountryKeys.MV];
			_mW = all[CountryKeys.MW];
			_mX = all[CountryKeys.MX];
			_mY = all[CountryKeys.MY];
			_mZ = all[CountryKeys.MZ];
			// The constructor only reads from the dictionary; it adds, removes and replaces
			// nothing. Once construction ends, the caller's dictionary holds exactly what it held
			// when it was passed in, whether construction succeeded or threw partway through this
			// list.
			_nA = all[CountryKeys.NA];
			_nC = all[CountryKeys.NC];
			_nE = all[CountryKeys.NE];
			_nF = all[CountryKeys.NF];
			_nG = all[CountryKeys.NG];
			_nI = all[CountryKeys.NI];
			_nL = all[CountryKeys.NL];
			_nO = all[CountryKeys.NO];
			_nP = all[CountryKeys.NP];
			_nR = all[CountryKeys.NR];
			_nU = all[CountryKeys.NU];
			_nZ = all[CountryKeys.NZ];
			_oM = all[CountryKeys.OM];
			_pA = all[CountryKeys.PA];
			_pE = all[CountryKeys.PE];
			_pF = all[CountryKeys.PF];
			_pG = all[CountryKeys.PG];
			_pH = all[CountryKeys.PH];
			_pK = all[CountryKeys.PK];
			_pL = all[CountryKeys.PL];
			_pM = all[CountryKeys.PM];
			_pN = all[CountryKeys.PN];
			_pR = all[CountryKeys.PR];
			_pS = all[CountryKeys.PS];
			_pT = all[CountryKeys.PT];
			_pW = all[CountryKeys.PW];
			_pY = all[CountryKeys.PY];
			_qA = all[CountryKeys.QA];
			_rE = all[CountryKeys.RE];
			_rO = all[CountryKeys.RO];
			_rS = all[CountryKeys.RS];
			_rU = all[CountryKeys.RU];
			_rW = all[CountryKeys.RW];
			_sA = all[CountryKeys.SA];
			_sB = all[CountryKeys.SB];
			_sC = all[CountryKeys.SC];
			_sD = all[CountryKeys.SD];
			_sE = all[CountryKeys.SE];
			_sG = all[CountryKeys.SG];
			_sH = all[CountryKeys.SH];
			_sI = all[CountryKeys.SI];
			_sJ = all[CountryKeys.SJ];
			_sK = all[CountryKeys.SK];
			_sL = all[CountryKeys.SL];
			_sM = all[CountryKeys.SM];
			// There is no explicit base(...) call, so the parameterless constructor of
			// Lifestyle<CultureKey, ICountries> runs before _all and any of these fields are
			// assigned. Whatever that base constructor does, it does while every field declared in
			// this class still holds null.
			_sN = all[CountryKeys.SN];
			_sO = all[CountryKeys.SO];
			_sR = all[CountryKeys.SR];
			_sT = all[CountryKeys.ST];
			_sV = all[CountryKeys.SV];
			_sY = all[CountryKeys.SY];
			_sZ = all[CountryKeys.SZ];
			_tC = all[CountryKeys.TC];
			_tD = all[CountryKeys.TD];
			_tF = all[CountryKeys.TF];
			_tG = all[CountryKeys.TG];
			_tH = all[CountryKeys.TH];
			_tJ = all[CountryKeys.TJ];
			_tK = all[CountryKeys.TK];
			_tL = all[CountryKeys.TL];
			_tM = all[CountryKeys.TM];
			_tN = all[CountryKeys.TN];
			_tO = all[CountryKeys.TO];
			_tR = all[CountryKeys.TR];
			_tT = all[CountryKeys.TT];
			_tV = all[CountryKeys.TV];
			_tW = all[CountryKeys.TW];
			_tZ = all[CountryKeys.TZ];
			_uA = all[CountryKeys.UA];
			_uG = all[CountryKeys.UG];
			_uM = all[CountryKeys.UM];
			_uS = all[CountryKeys.US];
			_uY = all[CountryKeys.UY];
			_uZ = all[CountryKeys.UZ];
			_vA = all[CountryKeys.VA];
			_vC = all[CountryKeys.VC];
			_vE = all[CountryKeys.VE];
			_vG = all[CountryKeys.VG];
			_vI = all[CountryKeys.VI];
			_vN = all[CountryKeys.VN];
			_vU = all[CountryKeys.VU];
			_wF = all[CountryKeys.WF];
			_wS = all[CountryKeys.WS];
			_yE = all[CountryKeys.YE];
			_yT = all[CountryKeys.YT];
			_zA = all[CountryKeys.ZA];
			// Like every line before it, this lookup can throw for a missing key. In that case
			// _zW, the final field, is never assigned, but since the instance is then discarded,
			// that state cannot be observed.
			_zM = all[CountryKeys.ZM];
			// Last lookup in the constructor. A new code added to CountryKeys is not served by
			// this class until a field, a lookup here and both properties are added. Until then it
			// is only reachable through All(), and only if the supplied dictionary contains it.
			_zW = all[CountryKeys.ZW];
		}

		/// <summary>
		/// Static entry point for a single code. Callers use it without holding an ICountries, and
		/// each call goes through Current() to pick the instance for the base type's current key.
		/// Two reads of the same property can return different ICountry objects if the current
		/// instance changes between them.
		/// </summary>
		public static ICountry AD
		{
			// Instance is the ICountries type argument of the base, so ".AD" here binds to the
			// explicit ICountries.AD member further down, not to this static property. That is why
			// the getter does not recurse. The country reference is read inside the using block
			// and returned after the handle from Current() is disposed. The caller therefore holds
			// the ICountry itself, not the handle. Every static getter follows this shape; change
			// them together.
			get { using (var i = Current()) { return i.Instance.AD; } }
		}

		/// <summary>
		/// Trace for Countries.AE: Current() yields a handle i, and i.Instance has the type
		/// ICountries. So .AE dispatches to the ICountries.AE of whatever class that instance is,
		/// which for a Countries returns its _aE. The using block then disposes i and the getter
		/// returns the reference. The static getter never reads _aE of a particular object itself.
		/// </summary>
		public static ICountry AE
		{
			get { using (var i = Current()) { return i.Instance.AE; } }
		}

		/// <summary>
		/// Each static getter resolves the current instance on its own. Code that reads AE and then
		/// AF through these statics makes two Current() calls, so if the current instance changes
		/// between them, the pair can come from two different dictionaries. Reading both codes from
		/// one ICountries reference keeps them from the same instance.
		/// </summary>
		public static ICountry AF
		{
			get { using (var i = Current()) { return i.Instance.AF; } }
		}

		public static ICountry AG
		{
			get { using (var i = Current()) { return i.Instance.AG; } }
		}

		public static ICountry AI
		{
			get { using (var i = Current()) { return i.Instance.AI; } }
		}

		public static ICountry AL
		{
			get { using (var i = Current()) { return i.Instance.AL; } }
		}

		public static ICountry AM
		{
			get { using (var i = Current()) { return i.Instance.AM; } }
		}

		public static ICountry AN
		{
			get { using (var i = Current()) { return i.Instance.AN; } }
		}

		public static ICountry AO
		{
			get { using (var i = Current()) { return i.Instance.AO; } }
		}

		public static ICountry AQ
		{
			get { using (var i = Current()) { return i.Instance.AQ; } }
		}

		public static ICountry AR
		{
			get { using (var i = Current()) { return i.Instance.AR; } }
		}

		/// <summary>
		/// AS is one more code whose lower-case spelling, as, is a C# keyword. Upper-case AS is an
		/// ordinary identifier, so both this static and ICountries.AS compile without an @ prefix.
		/// Lowering the case here would break compilation in the same way as for DO, IN and IS.
		/// </summary>
		public static ICountry AS
		{
			get { using (var i = Current()) { return i.Instance.AS; } }
		}

		public static ICountry AT
		{
			get { using (var i = Current()) { return i.Instance.AT; } }
		}

		public static ICountry AU
		{
			get { using (var i = Current()) { return i.Instance.AU; } }
		}

		public static ICountry AW
		{
			get { using (var i = Current()) { return i.Instance.AW; } }
		}

		public static ICountry AX
		{
			get { using (var i = Current()) { return i.Instance.AX; } }
		}

		public static ICountry AZ
		{
			get { using (var i = Current()) { return i.Instance.AZ; } }
		}

		public static ICountry BA
		{
			get { using (var i = Current()) { return i.Instance.BA; } }
		}

		public static ICountry BB
		{
			get { using (var i = Current()) { return i.Instance.BB; } }
		}

		public static ICountry BD
		{
			get { using (var i = Current()) { return i.Instance.BD; } }
		}

		/// <summary>
		/// If anything inside the using block throws, the handle is still disposed before the
		/// exception leaves the getter, because using expands to try/finally. One example is a
		/// NullReferenceException when i.Instance is null. The exception itself is not caught,
		/// logged or translated here.
		/// </summary>
		public static ICountry BE
		{
			get { using (var i = Current()) { return i.Instance.BE; } }
		}

		public static ICountry BF
		{
			get { using (var i = Current()) { return i.Instance.BF; } }
		}

		public static ICountry BG
		{
			get { using (var i = Current()) { return i.Instance.BG; } }
		}

		public static ICountry BH
		{
			get { using (var i = Current()) { return i.Instance.BH; } }
		}

		public static ICountry BI
		{
			get { using (var i = Current()) { return i.Instance.BI; } }
		}

		public static ICountry BJ
		{
			get { using (var i = Current()) { return i.Instance.BJ; } }
		}

		public static ICountry BM
		{
			get { using (var i = Current()) { return i.Instance.BM; } }
		}

		public static ICountry BN
		{
			get { using (var i = Current()) { return i.Instance.BN; } }
		}

		public static ICountry BO
		{
			get { using (var i = Current()) { return i.Instance.BO; } }
		}

		public static ICountry BR
		{
			get { using (var i = Current()) { return i.Instance.BR; } }
		}

		public static ICountry BS
		{
			get { using (var i = Current()) { return i.Instance.BS; } }
		}

		public static ICountry BT
		{
			get { using (var i = Current()) { return i.Instance.BT; } }
		}

		public static ICountry BV
		{
			get { using (var i = Current()) { return i.Instance.BV; } }
		}

		public static ICountry BW
		{
			get { using (var i = Current()) { return i.Instance.BW; } }
		}

		public static ICountry BY
		{
			get { using (var i = Current()) { return i.Instance.BY; } }
		}

		public static ICountry BZ
		{
			get { using (var i = Current()) { return i.Instance.BZ; } }
		}

		/// <summary>
		/// These statics cannot be reached through an instance expression. With a local x of type
		/// Countries, x.CA is a compile error, while ((ICountries)x).CA reads x's own field.
		/// Countries.CA answers for the instance Current() yields and the cast answers for x. The
		/// two differ whenever x is not that instance.
		/// </summary>
		public static ICountry CA
		{
			get { using (var i = Current()) { return i.Instance.CA; } }
		}

		public static ICountry CC
		{
			get { using (var i = Current()) { return i.Instance.CC; } }
		}

		public static ICountry CD
		{
			get { using (var i = Current()) { return i.Instance.CD; } }
		}

		public static ICountry CF
		{
			get { using (var i = Current()) { return i.Instance.CF; } }
		}

		public static ICountry CG
		{
			get { using (var i = Current()) { return i.Instance.CG; } }
		}

		public static ICountry CH
		{
			get { using (var i = Current()) { return i.Instance.CH; } }
		}

		public static ICountry CI
		{
			get { using (var i = Current()) { return i.Instance.CI; } }
		}

		public static ICountry CK
		{
			get { using (var i = Current()) { return i.Instance.CK; } }
		}

		public static ICountry CL
		{
			get { using (var i = Current()) { return i.Instance.CL; } }
		}

		public static ICountry CM
		{
			get { using (var i = Current()) { return i.Instance.CM; } }
		}

		public static ICountry CN
		{
			get { using (var i = Current()) { return i.Instance.CN; } }
		}

		public static ICountry CO
		{
			get { using (var i = Current()) { return i.Instance.CO; } }
		}

		/// <summary>
		/// A Countries created with new is never read by these statics unless it is the instance
		/// Current() yields. Building one for a test or a one-off lookup therefore does not change
		/// what Countries.CR returns anywhere else in the program.
		/// </summary>
		public static ICountry CR
		{
			get { using (var i = Current()) { return i.Instance.CR; } }
		}

		public static ICountry CU
		{
			get { using (var i = Current()) { return i.Instance.CU; } }
		}

		public static ICountry CV
		{
			get { using (var i = Current()) { return i.Instance.CV; } }
		}

		public static ICountry CX
		{
			get { using (var i = Current()) { return i.Instance.CX; } }
		}

		public static ICountry CY
		{
			get { using (var i = Current()) { return i.Instance.CY; } }
		}

		public static ICountry CZ
		{
			get { using (var i = Current()) { return i.Instance.CZ; } }
		}

		public static ICountry DE
		{
			get { using (var i = Current()) { return i.Instance.DE; } }
		}

		public static ICountry DJ
		{
			get { using (var i = Current()) { return i.Instance.DJ; } }
		}

		public static ICountry DK
		{
			get { using (var i = Current()) { return i.Instance.DK; } }
		}

		public static ICountry DM
		{
			get { using (var i = Current()) { return i.Instance.DM; } }
		}

		/// <summary>
		/// The code is used verbatim as the member name. Upper case keeps names such as DO, IN and
		/// IS clear of the C# keywords do, in and is, so no @ prefix is needed. Lowering the case
		/// of these names would break compilation for those codes.
		/// </summary>
		public static ICountry DO
		{
			get { using (var i = Current()) { return i.Instance.DO; } }
		}

		public static ICountry DZ
		{
			get { using (var i = Current()) { return i.Instance.DZ; } }
		}

		public static ICountry EC
		{
			get { using (var i = Current()) { return i.Instance.EC; } }
		}

		public static ICountry EE
		{
			get { using (var i = Current()) { return i.Instance.EE; } }
		}

		public static ICountry EG
		{
			get { using (var i = Current()) { return i.Instance.EG; } }
		}

		public static ICountry EH
		{
			get { using (var i = Current()) { return i.Instance.EH; } }
		}

		public static ICountry ER
		{
			get { using (var i = Current()) { return i.Instance.ER; } }
		}

		public static ICountry ES
		{
			get { using (var i = Current()) { return i.Instance.ES; } }
		}

		public static ICountry ET
		{
			get { using (var i = Current()) { return i.Instance.ET; } }
		}

		/// <summary>
		/// Getter only. No country can be assigned through this class. For Countries.FI to return
		/// something different, Current() has to yield a different ICountries, whose FI value was
		/// filled from that instance's own dictionary.
		/// </summary>
		public static ICountry FI
		{
			get { using (var i = Current()) { return i.Instance.FI; } }
		}

		public static ICountry FJ
		{
			get { using (var i = Current()) { return i.Instance.FJ; } }
		}

		public static ICountry FK
		{
			get { using (var i = Current()) { return i.Instance.FK; } }
		}

		public static ICountry FM
		{
			get { using (var i = Current()) { return i.Instance.FM; } }
		}

		public static ICountry FO
		{
			get { using (var i = Current()) { return i.Instance.FO; } }
		}

		public static ICountry FR
		{
			get { using (var i = Current()) { return i.Instance.FR; } }
		}

		public static ICountry GA
		{
			get { using (var i = Current()) { return i.Instance.GA; } }
		}

		public static ICountry GB
		{
			get { using (var i = Current()) { return i.Instance.GB; } }
		}

		public static ICountry GD
		{
			get { using (var i = Current()) { return i.Instance.GD; } }
		}

		public static ICountry GE
		{
			get { using (var i = Current()) { return i.Instance.GE; } }
		}

		public static ICountry GF
		{
			get { using (var i = Current()) { return i.Instance.GF; } }
		}

		public static ICountry GG
		{
			get { using (var i = Current()) { return i.Instance.GG; } }
		}

		public static ICountry GH
		{
			get { using (var i = Current()) { return i.Instance.GH; } }
		}

		public static ICountry GI
		{
			get { using (var i = Current()) { return i.Instance.GI; } }
		}

		public static ICountry GL
		{
			get { using (var i = Current()) { return i.Instance.GL; } }
		}

		public static ICountry GM
		{
			get { using (var i = Current()) { return i.Instance.GM; } }
		}

		public static ICountry GN
		{
			get { using (var i = Current()) { return i.Instance.GN; } }
		}

		public static ICountry GP
		{
			get { using (var i = Current()) { return i.Instance.GP; } }
		}

		public static ICountry GQ
		{
			get { using (var i = Current()) { return i.Instance.GQ; } }
		}

		public static ICountry GR
		{
			get { using (var i = Current()) { return i.Instance.GR; } }
		}

		/// <summary>
		/// Every read costs one Current() call and one Dispose. Code that walks many codes through
		/// these statics pays that once per code. Calling All() resolves the current instance a
		/// single time and then serves every entry from the dictionary it returns.
		/// </summary>
		public static ICountry GS
		{
			get { using (var i = Current()) { return i.Instance.GS; } }
		}

		public static ICountry GT
		{
			get { using (var i = Current()) { return i.Instance.GT; } }
		}

		public static ICountry GU
		{
			get { using (var i = Current()) { return i.Instance.GU; } }
		}

		public static ICountry GW
		{
			get { using (var i = Current()) { return i.Instance.GW; } }
		}

		public static ICountry GY
		{
			get { using (var i = Current()) { return i.Instance.GY; } }
		}

		public static ICountry HK
		{
			get { using (var i = Current()) { return i.Instance.HK; } }
		}

		public static ICountry HM
		{
			get { using (var i = Current()) { return i.Instance.HM; } }
		}

		public static ICountry HN
		{
			get { using (var i = Current()) { return i.Instance.HN; } }
		}

		public static ICountry HR
		{
			get { using (var i = Current()) { return i.Instance.HR; } }
		}

		public static ICountry HT
		{
			get { using (var i = Current()) { return i.Instance.HT; } }
		}

		public static ICountry HU
		{
			get { using (var i = Current()) { return i.Instance.HU; } }
		}

		public static ICountry ID
		{
			get { using (var i = Current()) { return i.Instance.ID; } }
		}

		public static ICountry IE
		{
			get { using (var i = Current()) { return i.Instance.IE; } }
		}

		public static ICountry IL
		{
			get { using (var i = Current()) { return i.Instance.IL; } }
		}

		public static ICountry IM
		{
			get { using (var i = Current()) { return i.Instance.IM; } }
		}

		public static ICountry IN
		{
			get { using (var i = Current()) { return i.Instance.IN; } }
		}

		public static ICountry IO
		{
			get { using (var i = Current()) { return i.Instance.IO; } }
		}

		public static ICountry IQ
		{
			get { using (var i = Current()) { return i.Instance.IQ; } }
		}

		public static ICountry IR
		{
			get { using (var i = Current()) { return i.Instance.IR; } }
		}

		public static ICountry IS
		{
			get { using (var i = Current()) { return i.Instance.IS; } }
		}

		public static ICountry IT
		{
			get { using (var i = Current()) { return i.Instance.IT; } }
		}

		public static ICountry JE
		{
			get { using (var i = Current()) { return i.Instance.JE; } }
		}

		public static ICountry JM
		{
			get { using (var i = Current()) { return i.Instance.JM; } }
		}

		/// <summary>
		/// The using is what pairs each Current() with a Dispose. Replacing it with a plain
		/// Current().Instance.JO would still return the same country, but the handle would never be
		/// disposed on any read, whatever release that Dispose performs.
		/// </summary>
		public static ICountry JO
		{
			get { using (var i = Current()) { return i.Instance.JO; } }
		}

		public static ICountry JP
		{
			get { using (var i = Current()) { return i.Instance.JP; } }
		}

		public static ICountry KE
		{
			get { using (var i = Current()) { return i.Instance.KE; } }
		}

		public static ICountry KG
		{
			get { using (var i = Current()) { return i.Instance.KG; } }
		}

		public static ICountry KH
		{
			get { using (var i = Current()) { return i.Instance.KH; } }
		}

		public static ICountry KI
		{
			get { using (var i = Current()) { return i.Instance.KI; } }
		}

		public static ICountry KM
		{
			get { using (var i = Current()) { return i.Instance.KM; } }
		}

		public static ICountry KN
		{
			get { using (var i = Current()) { return i.Instance.KN; } }
		}

		public static ICountry KP
		{
			get { using (var i = Current()) { return i.Instance.KP; } }
		}

		public static ICountry KR
		{
			get { using (var i = Current()) { return i.Instance.KR; } }
		}

		public static ICountry KW
		{
			get { using (var i = Current()) { return i.Instance.KW; } }
		}

		public static ICountry KY
		{
			get { using (var i = Current()) { return i.Instance.KY; } }
		}

		public static ICountry KZ
		{
			get { using (var i = Current()) { return i.Instance.KZ; } }
		}

		/// <summary>
		/// These getters store nothing between calls; the handle i lives only inside the using
		/// block. Any difference between two reads of Countries.LA comes from what Current() yields
		/// at the time of each call.
		/// </summary>
		public static ICountry LA
		{
			get { using (var i = Current()) { return i.Instance.LA; } }
		}

		public static ICountry LB
		{
			get { using (var i = Current()) { return i.Instance.LB; } }
		}

		public static ICountry LC
		{
			get { using (var i = Current()) { return i.Instance.LC; } }
		}

		public static ICountry LI
		{
			get { using (var i = Current()) { return i.Instance.LI; } }
		}

		public static ICountry LK
		{
			get { using (var i = Current()) { return i.Instance.LK; } }
		}

		public static ICountry LR
		{
			get { using (var i = Current()) { return i.Instance.LR; } }
		}

		public static ICountry LS
		{
			get { using (var i = Current()) { return i.Instance.LS; } }
		}

		public static ICountry LT
		{
			get { using (var i = Current()) { return i.Instance.LT; } }
		}

		public static ICountry LU
		{
			get { using (var i = Current()) { return i.Instance.LU; } }
		}

		public static ICountry LV
		{
			get { using (var i = Current()) { return i.Instance.LV; } }
		}

		public static ICountry LY
		{
			get { using (var i = Current()) { return i.Instance.LY; } }
		}

		public static ICountry MA
		{
			get { using (var i = Current()) { return i.Instance.MA; } }
		}

		public static ICountry MC
		{
			get { using (var i = Current()) { return i.Instance.MC; } }
		}

		public static ICountry MD
		{
			get { using (var i = Current()) { return i.Instance.MD; } }
		}

		public static ICountry ME
		{
			get { using (var i = Current()) { return i.Instance.ME; } }
		}

		public static ICountry MG
		{
			get { using (var i = Current()) { return i.Instance.MG; } }
		}

		public static ICountry MH
		{
			get { using (var i = Current()) { return i.Instance.MH; } }
		}

		public static ICountry MK
		{
			get { using (var i = Current()) { return i.Instance.MK; } }
		}

		public static ICountry ML
		{
			get { using (var i = Current()) { return i.Instance.ML; } }
		}

		public static ICountry MM
		{
			get { using (var i = Current()) { return i.Instance.MM; } }
		}

		public static ICountry MN
		{
			get { using (var i = Current()) { return i.Instance.MN; } }
		}

		public static ICountry MO
		{
			get { using (var i = Current()) { return i.Instance.MO; } }
		}

		public static ICountry MP
		{
			get { using (var i = Current()) { return i.Instance.MP; } }
		}

		public static ICountry MQ
		{
			get { using (var i = Current()) { return i.Instance.MQ; } }
		}

		/// <summary>
		/// There is no fallback. If the current instance holds null for MR, Countries.MR returns
		/// null, and nothing here retries with another instance or consults All(). Callers that can
		/// meet a null entry must check the result themselves.
		/// </summary>
		public static ICountry MR
		{
			get { using (var i = Current()) { return i.Instance.MR; } }
		}

		public static ICountry MS
		{
			get { using (var i = Current()) { return i.Instance.MS; } }
		}

		public static ICountry MT
		{
			get { using (var i = Current()) { return i.Instance.MT; } }
		}

		public static ICountry MU
		{
			get { using (var i = Current()) { return i.Instance.MU; } }
		}

		public static ICountry MV
		{
			get { using (var i = Current()) { return i.Instance.MV; } }
		}

		public static ICountry MW
		{
			get { using (var i = Current()) { return i.Instance.MW; } }
		}

		public static ICountry MX
		{
			get { using (var i = Current()) { return i.Instance.MX; } }
		}

		public static ICountry MY
		{
			get { using (var i = Current()) { return i.Instance.MY; } }
		}

		public static ICountry MZ
		{
			get { using (var i = Current()) { return i.Instance.MZ; } }
		}

		public static ICountry NA
		{
			get { using (var i = Current()) { return i.Instance.NA; } }
		}

		public static ICountry NC
		{
			get { using (var i = Current()) { return i.Instance.NC; } }
		}

		public static ICountry NE
		{
			get { using (var i = Current()) { return i.Instance.NE; } }
		}

		public static ICountry NF
		{
			get { using (var i = Current()) { return i.Instance.NF; } }
		}

		public static ICountry NG
		{
			get { using (var i = Current()) { return i.Instance.NG; } }
		}

		public static ICountry NI
		{
			get { using (var i = Current()) { return i.Instance.NI; } }
		}

		public static ICountry NL
		{
			get { using (var i = Current()) { return i.Instance.NL; } }
		}

		public static ICountry NO
		{
			get { using (var i = Current()) { return i.Instance.NO; } }
		}

		public static ICountry NP
		{
			get { using (var i = Current()) { return i.Instance.NP; } }
		}

		public static ICountry NR
		{
			get { using (var i = Current()) { return i.Instance.NR; } }
		}

		public static ICountry NU
		{
			get { using (var i = Current()) { return i.Instance.NU; } }
		}

		/// <summary>
		/// The returned ICountry is a plain reference with no link back to the handle or the
		/// culture. If a caller stores it, for example in a static field, it keeps the country from
		/// the instance that was current at the moment of the read. A later change of the current
		/// instance does not update the stored value.
		/// </summary>
		public static ICountry NZ
		{
			get { using (var i = Current()) { return i.Instance.NZ; } }
		}

		public static ICountry OM
		{
			get { using (var i = Current()) { return i.Instance.OM; } }
		}

		public static ICountry PA
		{
			get { using (var i = Current()) { return i.Instance.PA; } }
		}

		public static ICountry PE
		{
			get { using (var i = Current()) { return i.Instance.PE; } }
		}

		public static ICountry PF
		{
			get { using (var i = Current()) { return i.Instance.PF; } }
		}

		public static ICountry PG
		{
			get { using (var i = Current()) { return i.Instance.PG; } }
		}

		public static ICountry PH
		{
			get { using (var i = Current()) { return i.Instance.PH; } }
		}

		public static ICountry PK
		{
			get { using (var i = Current()) { return i.Instance.PK; } }
		}

		public static ICountry PL
		{
			get { using (var i = Current()) { return i.Instance.PL; } }
		}

		public static ICountry PM
		{
			get { using (var i = Current()) { return i.Instance.PM; } }
		}

		public static ICountry PN
		{
			get { using (var i = Current()) { return i.Instance.PN; } }
		}

		public static ICountry PR
		{
			get { using (var i = Current()) { return i.Instance.PR; } }
		}

		public static ICountry PS
		{
			get { using (var i = Current()) { return i.Instance.PS; } }
		}

		public static ICountry PT
		{
			get { using (var i = Current()) { return i.Instance.PT; } }
		}

		public static ICountry PW
		{
			get { using (var i = Current()) { return i.Instance.PW; } }
		}

		public static ICountry PY
		{
			get { using (var i = Current()) { return i.Instance.PY; } }
		}

		/// <summary>
		/// No dictionary is consulted on this path, so a KeyNotFoundException cannot come from
		/// here. A code missing from a culture's dictionary is reported when that culture's
		/// Countries is constructed, not on the first read of QA.
		/// </summary>
		public static ICountry QA
		{
			get { using (var i = Current()) { return i.Instance.QA; } }
		}

		public static ICountry RE
		{
			get { using (var i = Current()) { return i.Instance.RE; } }
		}

		public static ICountry RO
		{
			get { using (var i = Current()) { return i.Instance.RO; } }
		}

		public static ICountry RS
		{
			get { using (var i = Current()) { return i.Instance.RS; } }
		}

		public static ICountry RU
		{
			get { using (var i = Current()) { return i.Instance.RU; } }
		}

		public static ICountry RW
		{
			get { using (var i = Current()) { return i.Instance.RW; } }
		}

		public static ICountry SA
		{
			get { using (var i = Current()) { return i.Instance.SA; } }
		}

		public static ICountry SB
		{
			get { using (var i = Current()) { return i.Instance.SB; } }
		}

		public static ICountry SC
		{
			get { using (var i = Current()) { return i.Instance.SC; } }
		}

		public static ICountry SD
		{
			get { using (var i = Current()) { return i.Instance.SD; } }
		}

		public static ICountry SE
		{
			get { using (var i = Current()) { return i.Instance.SE; } }
		}

		public static ICountry SG
		{
			get { using (var i = Current()) { return i.Instance.SG; } }
		}

		public static ICountry SH
		{
			get { using (var i = Current()) { return i.Instance.SH; } }
		}

		public static ICountry SI
		{
			get { using (var i = Current()) { return i.Instance.SI; } }
		}

		public static ICountry SJ
		{
			get { using (var i = Current()) { return i.Instance.SJ; } }
		}

		public static ICountry SK
		{
			get { using (var i = Current()) { return i.Instance.SK; } }
		}

		public static ICountry SL
		{
			get { using (var i = Current()) { return i.Instance.SL; } }
		}

		public static ICountry SM
		{
			get { using (var i = Current()) { return i.Instance.SM; } }
		}

		public static ICountry SN
		{
			get { using (var i = Current()) { return i.Instance.SN; } }
		}

		public static ICountry SO
		{
			get { using (var i = Current()) { return i.Instance.SO; } }
		}

		/// <summary>
		/// The member access i.Instance.SR binds by name against ICountries at compile time.
		/// Removing SR from the interface breaks this getter and the explicit ICountries.SR below
		/// together. Removing only this static leaves the value reachable through an ICountries
		/// reference.
		/// </summary>
		public static ICountry SR
		{
			get { using (var i = Current()) { return i.Instance.SR; } }
		}

		public static ICountry ST
		{
			get { using (var i = Current()) { return i.Instance.ST; } }
		}

		public static ICountry SV
		{
			get { using (var i = Current()) { return i.Instance.SV; } }
		}

		public static ICountry SY
		{
			get { using (var i = Current()) { return i.Instance.SY; } }
		}

		public static ICountry SZ
		{
			get { using (var i = Current()) { return i.Instance.SZ; } }
		}

		public static ICountry TC
		{
			get { using (var i = Current()) { return i.Instance.TC; } }
		}

		public static ICountry TD
		{
			get { using (var i = Current()) { return i.Instance.TD; } }
		}

		public static ICountry TF
		{
			get { using (var i = Current()) { return i.Instance.TF; } }
		}

		public static ICountry TG
		{
			get { using (var i = Current()) { return i.Instance.TG; } }
		}

		public static ICountry TH
		{
			get { using (var i = Current()) { return i.Instance.TH; } }
		}

		public static ICountry TJ
		{
			get { using (var i = Current()) { return i.Instance.TJ; } }
		}

		public static ICountry TK
		{
			get { using (var i = Current()) { return i.Instance.TK; } }
		}

		public static ICountry TL
		{
			get { using (var i = Current()) { return i.Instance.TL; } }
		}

		public static ICountry TM
		{
			get { using (var i = Current()) { return i.Instance.TM; } }
		}

		public static ICountry TN
		{
			get { using (var i = Current()) { return i.Instance.TN; } }
		}

		public static ICountry TO
		{
			get { using (var i = Current()) { return i.Instance.TO; } }
		}

		public static ICountry TR
		{
			get { using (var i = Current()) { return i.Instance.TR; } }
		}

		public static ICountry TT
		{
			get { using (var i = Current()) { return i.Instance.TT; } }
		}

		public static ICountry TV
		{
			get { using (var i = Current()) { return i.Instance.TV; } }
		}

		public static ICountry TW
		{
			get { using (var i = Current()) { return i.Instance.TW; } }
		}

		public static ICountry TZ
		{
			get { using (var i = Current()) { return i.Instance.TZ; } }
		}

		public static ICountry UA
		{
			get { using (var i = Current()) { return i.Instance.UA; } }
		}

		public static ICountry UG
		{
			get { using (var i = Current()) { return i.Instance.UG; } }
		}

		public static ICountry UM
		{
			get { using (var i = Current()) { return i.Instance.UM; } }
		}

		/// <summary>
		/// Example: if Current() yields instance A on one read and instance B on the next,
		/// Countries.US returns A's _uS and then B's _uS. Each is taken from its own dictionary, so
		/// whether the two are the same object depends only on how those dictionaries were filled.
		/// </summary>
		public static ICountry US
		{
			get { using (var i = Current()) { return i.Instance.US; } }
		}

		public static ICountry UY
		{
			get { using (var i = Current()) { return i.Instance.UY; } }
		}

		public static ICountry UZ
		{
			get { using (var i = Current()) { return i.Instance.UZ; } }
		}

		public static ICountry VA
		{
			get { using (var i = Current()) { return i.Instance.VA; } }
		}

		public static ICountry VC
		{
			get { using (var i = Current()) { return i.Instance.VC; } }
		}

		public static ICountry VE
		{
			get { using (var i = Current()) { return i.Instance.VE; } }
		}

		public static ICountry VG
		{
			get { using (var i = Current()) { return i.Instance.VG; } }
		}

		public static ICountry VI
		{
			get { using (var i = Current()) { return i.Instance.VI; } }
		}

		public static ICountry VN
		{
			get { using (var i = Current()) { return i.Instance.VN; } }
		}

		public static ICountry VU
		{
			get { using (var i = Current()) { return i.Instance.VU; } }
		}

		public static ICountry WF
		{
			get { using (var i = Current()) { return i.Instance.WF; } }
		}

		public static ICountry WS
		{
			get { using (var i = Current()) { return i.Instance.WS; } }
		}

		public static ICountry YE
		{
			get { using (var i = Current()) { return i.Instance.YE; } }
		}

		public static ICountry YT
		{
			get { using (var i = Current()) { return i.Instance.YT; } }
		}

		public static ICountry ZA
		{
			get { using (var i = Current()) { return i.Instance.ZA; } }
		}

		public static ICountry ZM
		{
			get { using (var i = Current()) { return i.Instance.ZM; } }
		}

		/// <summary>
		/// Last static getter. Together with the static All() below, these getters are the only
		/// members declared in this class that can be called without holding an ICountries
		/// reference. Any other data a caller needs from the current instance has to be reached
		/// through them.
		/// </summary>
		public static ICountry ZW
		{
			get { using (var i = Current()) { return i.Instance.ZW; } }
		}

		/// <summary>
		/// These members are implemented explicitly because C# does not allow a static and an
		/// instance member with the same name in one type. The public static AD above already takes
		/// that name, so the interface's AD can only exist here as ICountries.AD. Making these
		/// public instance properties would not compile. They are reachable only through an
		/// ICountries reference, which is how the static getters reach them.
		/// </summary>
		ICountry ICountries.AD
		{
			// Returns the field captured at construction, not a fresh lookup in _all. This keeps
			// each access to one field read. It also means the result is independent of any later
			// change to the dictionary. All interface getters below have this shape.
			get { return _aD; }
		}

		/// <summary>
		/// No lock, no lookup and no allocation happen here: the getter returns a readonly field.
		/// The value a reader gets is therefore the one set in the constructor, unchanged for the
		/// whole lifetime of the instance.
		/// </summary>
		ICountry ICountries.AE
		{
			get { return _aE; }
		}

		ICountry ICountries.AF
		{
			get { return _aF; }
		}

		ICountry ICountries.AG
		{
			get { return _aG; }
		}

		ICountry ICountries.AI
		{
			get { return _aI; }
		}

		ICountry ICountries.AL
		{
			get { return _aL; }
		}

		ICountry ICountries.AM
		{
			get { return _aM; }
		}

		ICountry ICountries.AN
		{
			get { return _aN; }
		}

		ICountry ICountries.AO
		{
			get { return _aO; }
		}

		ICountry ICountries.AQ
		{
			get { return _aQ; }
		}

		ICountry ICountries.AR
		{
			get { return _aR; }
		}

		ICountry ICountries.AS
		{
			get { return _aS; }
		}

		ICountry ICountries.AT
		{
			get { return _aT; }
		}

		ICountry ICountries.AU
		{
			get { return _aU; }
		}

		ICountry ICountries.AW
		{
			get { return _aW; }
		}

		ICountry ICountries.AX
		{
			get { return _aX; }
		}

		ICountry ICountries.AZ
		{
			get { return _aZ; }
		}

		ICountry ICountries.BA
		{
			get { return _bA; }
		}

		ICountry ICountries.BB
		{
			get { return _bB; }
		}

		ICountry ICountries.BD
		{
			get { return _bD; }
		}

		ICountry ICountries.BE
		{
			get { return _bE; }
		}

		/// <summary>
		/// This getter has no failure path. Inside an instance member, this refers to a live
		/// object, and reading a field cannot throw. Any exception a caller sees around BF comes
		/// from the static path that wraps it, or from the caller using a null result.
		/// </summary>
		ICountry ICountries.BF
		{
			get { return _bF; }
		}

		ICountry ICountries.BG
		{
			get { return _bG; }
		}

		ICountry ICountries.BH
		{
			get { return _bH; }
		}

		ICountry ICountries.BI
		{
			get { return _bI; }
		}

		ICountry ICountries.BJ
		{
			get { return _bJ; }
		}

		ICountry ICountries.BM
		{
			get { return _bM; }
		}

		ICountry ICountries.BN
		{
			get { return _bN; }
		}

		ICountry ICountries.BO
		{
			get { return _bO; }
		}

		ICountry ICountries.BR
		{
			get { return _bR; }
		}

		ICountry ICountries.BS
		{
			get { return _bS; }
		}

		ICountry ICountries.BT
		{
			get { return _bT; }
		}

		ICountry ICountries.BV
		{
			get { return _bV; }
		}

		ICountry ICountries.BW
		{
			get { return _bW; }
		}

		ICountry ICountries.BY
		{
			get { return _bY; }
		}

		ICountry ICountries.BZ
		{
			get { return _bZ; }
		}

		ICountry ICountries.CA
		{
			get { return _cA; }
		}

		ICountry ICountries.CC
		{
			get { return _cC; }
		}

		ICountry ICountries.CD
		{
			get { return _cD; }
		}

		ICountry ICountries.CF
		{
			get { return _cF; }
		}

		ICountry ICountries.CG
		{
			get { return _cG; }
		}

		ICountry ICountries.CH
		{
			get { return _cH; }
		}

		ICountry ICountries.CI
		{
			get { return _cI; }
		}

		ICountry ICountries.CK
		{
			get { return _cK; }
		}

		ICountry ICountries.CL
		{
			get { return _cL; }
		}

		ICountry ICountries.CM
		{
			get { return _cM; }
		}

		ICountry ICountries.CN
		{
			get { return _cN; }
		}

		ICountry ICountries.CO
		{
			get { return _cO; }
		}

		ICountry ICountries.CR
		{
			get { return _cR; }
		}

		ICountry ICountries.CU
		{
			get { return _cU; }
		}

		ICountry ICountries.CV
		{
			get { return _cV; }
		}

		ICountry ICountries.CX
		{
			get { return _cX; }
		}

		ICountry ICountries.CY
		{
			get { return _cY; }
		}

		ICountry ICountries.CZ
		{
			get { return _cZ; }
		}

		/// <summary>
		/// Like every explicit getter, this one answers for the instance it is called on and never
		/// calls Current(). If a caller keeps an ICountries for one culture while the current
		/// instance moves to another, reading DE through that reference keeps returning the first
		/// culture's entry.
		/// </summary>
		ICountry ICountries.DE
		{
			get { return _dE; }
		}

		ICountry ICountries.DJ
		{
			get { return _dJ; }
		}

		ICountry ICountries.DK
		{
			get { return _dK; }
		}

		ICountry ICountries.DM
		{
			get { return _dM; }
		}

		/// <summary>
		/// Same explicit pattern as the other codes. The member name DO is valid C# only because
		/// identifiers are case-sensitive and the keyword is lowercase do.
		/// </summary>
		ICountry ICountries.DO
		{
			get { return _dO; }
		}

		ICountry ICountries.DZ
		{
			get { return _dZ; }
		}

		ICountry ICountries.EC
		{
			get { return _eC; }
		}

		ICountry ICountries.EE
		{
			get { return _eE; }
		}

		ICountry ICountries.EG
		{
			get { return _eG; }
		}

		ICountry ICountries.EH
		{
			get { return _eH; }
		}

		ICountry ICountries.ER
		{
			get { return _eR; }
		}

		ICountry ICountries.ES
		{
			get { return _eS; }
		}

		ICountry ICountries.ET
		{
			get { return _eT; }
		}

		ICountry ICountries.FI
		{
			get { return _fI; }
		}

		ICountry ICountries.FJ
		{
			get { return _fJ; }
		}

		ICountry ICountries.FK
		{
			get { return _fK; }
		}

		ICountry ICountries.FM
		{
			get { return _fM; }
		}

		ICountry ICountries.FO
		{
			get { return _fO; }
		}

		/// <summary>
		/// The returned object is not inspected. Whatever ICountry the dictionary supplied under
		/// CountryKeys.FR is passed through as is, including one whose own data describes some
		/// other code.
		/// </summary>
		ICountry ICountries.FR
		{
			get { return _fR; }
		}

		ICountry ICountries.GA
		{
			get { return _gA; }
		}

		ICountry ICountries.GB
		{
			get { return _gB; }
		}

		ICountry ICountries.GD
		{
			get { return _gD; }
		}

		ICountry ICountries.GE
		{
			get { return _gE; }
		}

		ICountry ICountries.GF
		{
			get { return _gF; }
		}

		ICountry ICountries.GG
		{
			get { return _gG; }
		}

		ICountry ICountries.GH
		{
			get { return _gH; }
		}

		ICountry ICountries.GI
		{
			get { return _gI; }
		}

		ICountry ICountries.GL
		{
			get { return _gL; }
		}

		ICountry ICountries.GM
		{
			get { return _gM; }
		}

		ICountry ICountries.GN
		{
			get { return _gN; }
		}

		ICountry ICountries.GP
		{
			get { return _gP; }
		}

		ICountry ICountries.GQ
		{
			get { return _gQ; }
		}

		ICountry ICountries.GR
		{
			get { return _gR; }
		}

		ICountry ICountries.GS
		{
			get { return _gS; }
		}

		ICountry ICountries.GT
		{
			get { return _gT; }
		}

		ICountry ICountries.GU
		{
			get { return _gU; }
		}

		ICountry ICountries.GW
		{
			get { return _gW; }
		}

		ICountry ICountries.GY
		{
			get { return _gY; }
		}

		ICountry ICountries.HK
		{
			get { return _hK; }
		}

		ICountry ICountries.HM
		{
			get { return _hM; }
		}

		ICountry ICountries.HN
		{
			get { return _hN; }
		}

		ICountry ICountries.HR
		{
			get { return _hR; }
		}

		ICountry ICountries.HT
		{
			get { return _hT; }
		}

		ICountry ICountries.HU
		{
			get { return _hU; }
		}

		/// <summary>
		/// A getter that returns a neighbouring field compiles without complaint. Writing return
		/// _iE; here would make ICountries.ID and ICountries.IE return the same country, and the
		/// static ID would follow, since it only forwards. Keep the field's letters equal to the
		/// member name.
		/// </summary>
		ICountry ICountries.ID
		{
			get { return _iD; }
		}

		ICountry ICountries.IE
		{
			get { return _iE; }
		}

		ICountry ICountries.IL
		{
			get { return _iL; }
		}

		ICountry ICountries.IM
		{
			get { return _iM; }
		}

		ICountry ICountries.IN
		{
			get { return _iN; }
		}

		ICountry ICountries.IO
		{
			get { return _iO; }
		}

		ICountry ICountries.IQ
		{
			get { return _iQ; }
		}

		ICountry ICountries.IR
		{
			get { return _iR; }
		}

		ICountry ICountries.IS
		{
			get { return _iS; }
		}

		ICountry ICountries.IT
		{
			get { return _iT; }
		}

		ICountry ICountries.JE
		{
			get { return _jE; }
		}

		ICountry ICountries.JM
		{
			get { return _jM; }
		}

		ICountry ICountries.JO
		{
			get { return _jO; }
		}

		ICountry ICountries.JP
		{
			get { return _jP; }
		}

		ICountry ICountries.KE
		{
			get { return _kE; }
		}

		ICountry ICountries.KG
		{
			get { return _kG; }
		}

		ICountry ICountries.KH
		{
			get { return _kH; }
		}

		ICountry ICountries.KI
		{
			get { return _kI; }
		}

		ICountry ICountries.KM
		{
			get { return _kM; }
		}

		ICountry ICountries.KN
		{
			get { return _kN; }
		}

		ICountry ICountries.KP
		{
			get { return _kP; }
		}

		ICountry ICountries.KR
		{
			get { return _kR; }
		}

		ICountry ICountries.KW
		{
			get { return _kW; }
		}

		/// <summary>
		/// Explicit interface implementations are not virtual. A class deriving from Countries
		/// cannot override ICountries.KY; it can only re-implement the interface by listing
		/// ICountries again in its own declaration. Without that, calls through an ICountries
		/// reference keep reaching these getters.
		/// </summary>
		ICountry ICountries.KY
		{
			get { return _kY; }
		}

		ICountry ICountries.KZ
		{
			get { return _kZ; }
		}

		ICountry ICountries.LA
		{
			get { return _lA; }
		}

		ICountry ICountries.LB
		{
			get { return _lB; }
		}

		ICountry ICountries.LC
		{
			get { return _lC; }
		}

		ICountry ICountries.LI
		{
			get { return _lI; }
		}

		ICountry ICountries.LK
		{
			get { return _lK; }
		}

		ICountry ICountries.LR
		{
			get { return _lR; }
		}

		ICountry ICountries.LS
		{
			get { return _lS; }
		}

		ICountry ICountries.LT
		{
			get { return _lT; }
		}

		ICountry ICountries.LU
		{
			get { return _lU; }
		}

		ICountry ICountries.LV
		{
			get { return _lV; }
		}

		ICountry ICountries.LY
		{
			get { return _lY; }
		}

		ICountry ICountries.MA
		{
			get { return _mA; }
		}

		ICountry ICountries.MC
		{
			get { return _mC; }
		}

		ICountry ICountries.MD
		{
			get { return _mD; }
		}

		ICountry ICountries.ME
		{
			get { return _mE; }
		}

		ICountry ICountries.MG
		{
			get { return _mG; }
		}

		ICountry ICountries.MH
		{
			get { return _mH; }
		}

		/// <summary>
		/// For the instance Current() yields, Countries.MK and a read of MK through that instance's
		/// ICountries reference return the same reference. The static only forwards to this getter,
		/// and neither adds conversion, wrapping or caching.
		/// </summary>
		ICountry ICountries.MK
		{
			get { return _mK; }
		}

		ICountry ICountries.ML
		{
			get { return _mL; }
		}

		ICountry ICountries.MM
		{
			get { return _mM; }
		}

		ICountry ICountries.MN
		{
			get { return _mN; }
		}

		ICountry ICountries.MO
		{
			get { return _mO; }
		}

		ICountry ICountries.MP
		{
			get { return _mP; }
		}

		ICountry ICountries.MQ
		{
			get { return _mQ; }
		}

		ICountry ICountries.MR
		{
			get { return _mR; }
		}

		ICountry ICountries.MS
		{
			get { return _mS; }
		}

		ICountry ICountries.MT
		{
			get { return _mT; }
		}

		ICountry ICountries.MU
		{
			get { return _mU; }
		}

		ICountry ICountries.MV
		{
			get { return _mV; }
		}

		ICountry ICountries.MW
		{
			get { return _mW; }
		}

		ICountry ICountries.MX
		{
			get { return _mX; }
		}

		ICountry ICountries.MY
		{
			get { return _mY; }
		}

		ICountry ICountries.MZ
		{
			get { return _mZ; }
		}

		ICountry ICountries.NA
		{
			get { return _nA; }
		}

		ICountry ICountries.NC
		{
			get { return _nC; }
		}

		ICountry ICountries.NE
		{
			get { return _nE; }
		}

		ICountry ICountries.NF
		{
			get { return _nF; }
		}

		ICountry ICountries.NG
		{
			get { return _nG; }
		}

		ICountry ICountries.NI
		{
			get { return _nI; }
		}

		ICountry ICountries.NL
		{
			get { return _nL; }
		}

		ICountry ICountries.NO
		{
			get { return _nO; }
		}

		ICountry ICountries.NP
		{
			get { return _nP; }
		}

		ICountry ICountries.NR
		{
			get { return _nR; }
		}

		ICountry ICountries.NU
		{
			get { return _nU; }
		}

		ICountry ICountries.NZ
		{
			get { return _nZ; }
		}

		ICountry ICountries.OM
		{
			get { return _oM; }
		}

		ICountry ICountries.PA
		{
			get { return _pA; }
		}

		ICountry ICountries.PE
		{
			get { return _pE; }
		}

		ICountry ICountries.PF
		{
			get { return _pF; }
		}

		ICountry ICountries.PG
		{
			get { return _pG; }
		}

		ICountry ICountries.PH
		{
			get { return _pH; }
		}

		ICountry ICountries.PK
		{
			get { return _pK; }
		}

		ICountry ICountries.PL
		{
			get { return _pL; }
		}

		ICountry ICountries.PM
		{
			get { return _pM; }
		}

		ICountry ICountries.PN
		{
			get { return _pN; }
		}

		ICountry ICountries.PR
		{
			get { return _pR; }
		}

		ICountry ICountries.PS
		{
			get { return _pS; }
		}

		ICountry ICountries.PT
		{
			get { return _pT; }
		}

		ICountry ICountries.PW
		{
			get { return _pW; }
		}

		ICountry ICountries.PY
		{
			get { return _pY; }
		}

		ICountry ICountries.QA
		{
			get { return _qA; }
		}

		ICountry ICountries.RE
		{
			get { return _rE; }
		}

		ICountry ICountries.RO
		{
			get { return _rO; }
		}

		ICountry ICountries.RS
		{
			get { return _rS; }
		}

		ICountry ICountries.RU
		{
			get { return _rU; }
		}

		ICountry ICountries.RW
		{
			get { return _rW; }
		}

		ICountry ICountries.SA
		{
			get { return _sA; }
		}

		ICountry ICountries.SB
		{
			get { return _sB; }
		}

		ICountry ICountries.SC
		{
			get { return _sC; }
		}

		ICountry ICountries.SD
		{
			get { return _sD; }
		}

		ICountry ICountries.SE
		{
			get { return _sE; }
		}

		ICountry ICountries.SG
		{
			get { return _sG; }
		}

		ICountry ICountries.SH
		{
			get { return _sH; }
		}

		ICountry ICountries.SI
		{
			get { return _sI; }
		}

		ICountry ICountries.SJ
		{
			get { return _sJ; }
		}

		ICountry ICountries.SK
		{
			get { return _sK; }
		}

		ICountry ICountries.SL
		{
			get { return _sL; }
		}

		ICountry ICountries.SM
		{
			get { return _sM; }
		}

		ICountry ICountries.SN
		{
			get { return _sN; }
		}

		ICountry ICountries.SO
		{
			get { return _sO; }
		}

		ICountry ICountries.SR
		{
			get { return _sR; }
		}

		ICountry ICountries.ST
		{
			get { return _sT; }
		}

		ICountry ICountries.SV
		{
			get { return _sV; }
		}

		ICountry ICountries.SY
		{
			get { return _sY; }
		}

		ICountry ICountries.SZ
		{
			get { return _sZ; }
		}

		ICountry ICountries.TC
		{
			get { return _tC; }
		}

		ICountry ICountries.TD
		{
			get { return _tD; }
		}

		ICountry ICountries.TF
		{
			get { return _tF; }
		}

		ICountry ICountries.TG
		{
			get { return _tG; }
		}

		ICountry ICountries.TH
		{
			get { return _tH; }
		}

		ICountry ICountries.TJ
		{
			get { return _tJ; }
		}

		ICountry ICountries.TK
		{
			get { return _tK; }
		}

		ICountry ICountries.TL
		{
			get { return _tL; }
		}

		ICountry ICountries.TM
		{
			get { return _tM; }
		}

		ICountry ICountries.TN
		{
			get { return _tN; }
		}

		ICountry ICountries.TO
		{
			get { return _tO; }
		}

		ICountry ICountries.TR
		{
			get { return _tR; }
		}

		ICountry ICountries.TT
		{
			get { return _tT; }
		}

		ICountry ICountries.TV
		{
			get { return _tV; }
		}

		ICountry ICountries.TW
		{
			get { return _tW; }
		}

		ICountry ICountries.TZ
		{
			get { return _tZ; }
		}

		ICountry ICountries.UA
		{
			get { return _uA; }
		}

		ICountry ICountries.UG
		{
			get { return _uG; }
		}

		ICountry ICountries.UM
		{
			get { return _uM; }
		}

		/// <summary>
		/// Member names must match exactly across the interface, these explicit members and the
		/// statics, because C# identifiers are case-sensitive. Spelling this member Us would stop
		/// it from implementing ICountries.US, and the class would no longer compile.
		/// </summary>
		ICountry ICountries.US
		{
			get { return _uS; }
		}

		ICountry ICountries.UY
		{
			get { return _uY; }
		}

		ICountry ICountries.UZ
		{
			get { return _uZ; }
		}

		ICountry ICountries.VA
		{
			get { return _vA; }
		}

		ICountry ICountries.VC
		{
			get { return _vC; }
		}

		ICountry ICountries.VE
		{
			get { return _vE; }
		}

		ICountry ICountries.VG
		{
			get { return _vG; }
		}

		ICountry ICountries.VI
		{
			get { return _vI; }
		}

		ICountry ICountries.VN
		{
			get { return _vN; }
		}

		ICountry ICountries.VU
		{
			get { return _vU; }
		}

		ICountry ICountries.WF
		{
			get { return _wF; }
		}

		ICountry ICountries.WS
		{
			get { return _wS; }
		}

		ICountry ICountries.YE
		{
			get { return _yE; }
		}

		ICountry ICountries.YT
		{
			get { return _yT; }
		}

		ICountry ICountries.ZA
		{
			get { return _zA; }
		}

		ICountry ICountries.ZM
		{
			get { return _zM; }
		}

		/// <summary>
		/// Last per-code getter. The two All() members that follow use none of these fields and
		/// hand out _all instead. The named codes and the dictionary entries both come from the
		/// same constructor argument but are read by separate routes, which stay in agreement only
		/// while that dictionary is left unchanged.
		/// </summary>
		ICountry ICountries.ZW
		{
			get { return _zW; }
		}

		/// <summary>
		/// Resolves the current ICountries in the same way as the per-code static properties and
		/// returns its full dictionary. Use this when iterating or when looking up a code that has
		/// no named property. The result is the instance's own dictionary object, so anything done
		/// to it is seen by later callers of All() on the same instance.
		/// </summary>
		public static Dictionary<CountryKey, ICountry> All() { using (var current = Current()) return current.Instance.All(); }

		/// <summary>
		/// Returns the constructor argument itself, so it contains at least every code that has a
		/// named property, plus any extra entries the caller supplied. Enumeration order is
		/// whatever the Dictionary yields; it is not sorted by code.
		/// </summary>
		Dictionary<CountryKey, ICountry> ICountries.All() { return _all; }
	}
}

/*
 * Parses an RS-274X Gerber file into a flat list of elements plus aperture and aperture-macro
 * tables, then on request groups that list into drawable objects. Read sends each '%'-delimited
 * parameter block, split at '*', to aperture definition, macro collection or the setup-statement
 * factory, all of which update state held here; every other line is cut at '*' and turned into
 * elements. GetObjectData then walks the element list with the _currentLine cursor, calling
 * Parepared and NextElements in turn to cut it into objects ending at a move, a flash, or a region
 * or arc-mode code.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility;

namespace Renrano.Data.Gerber.RS274X
{
    public class RS274XData
    {

        /// <summary>
        /// Cursor into _list; Parepared and NextElements read and advance it, and SetSequence moves
        /// it.
        /// </summary>
        private int _currentLine;
        private List<RS274XElement> _list;
        private Dictionary<string, AbstractAperture> _dic;
        private ApertuerMacroDictionary _macroDic;
        private bool _isMassMode = false;
        private IList<GerberObject> _objectData;

        private StateCondition<bool> _disableBreadCrumbArea = new StateCondition<bool>(false, null);

        /// <summary>
        /// Defaults come from RS274XSetupSetting; the file constructor may lock fields before Read,
        /// so file statements cannot change them.
        /// </summary>
        private RS274XSetupSetting _setting = new RS274XSetupSetting();

        public RS274XData()
        {
            _list = new List<RS274XElement>();
            _dic = new Dictionary<string, AbstractAperture>();
            _macroDic = new ApertuerMacroDictionary();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="forcedUnit"></param>
        /// <param name="forcedIntDigit"></param>
        /// <param name="forcedDecDigit"></param>
        /// <param name="forcedZeroOmit"></param>
        public RS274XData(string filename, UNIT? forcedUnit = null, int? forcedIntDigit = null, int? forcedDecDigit = null, ZERO_OMIT? forcedZeroOmit = null)
        {
            // Each forced value is written and then locked, so FS or MO statements read later
            // leave it alone; digit counts apply to both axes, e.g. forcedIntDigit 3 sets X_INT
            // and Y_INT to 3.
            if (forcedUnit != null)
            {
                _setting.Unit = (UNIT)forcedUnit;
                _setting.FixUnitType();
            }
            if (forcedIntDigit != null)
            {
                _setting.X_INT = (int)forcedIntDigit;
                _setting.Y_INT = (int)forcedIntDigit;
                _setting.FixDigitNumber_Int();
            }
            if (forcedDecDigit != null)
            {
                _setting.X_DEC = (int)forcedDecDigit;
                _setting.Y_DEC = (int)forcedDecDigit;
                _setting.FixDigitNumber_Dec();
            }
            if (forcedZeroOmit != null)
            {
                _setting.ZeroOmit = (ZERO_OMIT)forcedZeroOmit;
                _setting.FixZeroOmitType();
            }
            Read(filename);
        }

        /// <summary>
        /// ガーバファイルを読み込みます。
        /// </summary>
        /// <param name="filename">ファイル名</param>
        /// <returns></returns>
        public bool Read(string filename)
        {

            // Elements and apertures from an earlier read are dropped, but an existing macro
            // dictionary is kept with its entries.
            if (_list == null)
                _list = new List<RS274XElement>();
            else
                _list.Clear();

            if (_dic == null)
                _dic = new Dictionary<string, AbstractAperture>();
            else
                _dic.Clear();

            if (_macroDic == null)
                _macroDic = new ApertuerMacroDictionary();

            using (StreamReader sr = new StreamReader(filename))
            {

                RS274XElement presentElement = new RS274XElement();

                while (sr.Peek() >= 0)
                {
                    string line = sr.ReadLine();

                    if (line.Count() == 0) { continue; }

                    // A block may span lines: following lines are appended with no separator until
                    // the text ends in '%' or the file ends; a one-line "%MOMM*%" needs no extra
                    // read.
                    if (line[0] == '%') {
                        _isMassMode = true;
                        while (line[line.Length -1] != '%' && sr.Peek() >= 0) {
                            line += sr.ReadLine();
                        }
                    }
                    

                    if (_isMassMode)
                    {

                        // Splitting at '*' without empties turns "%FSLAX24Y24*%" into
                        // "%FSLAX24Y24" and "%", and the lone "%" is skipped below.
                        var cummand = line.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);

                        for (int i = 0; i < cummand.Length; i++)
                        {
                            var mini = cummand[i];
                            if (mini.StartsWith("%ADD"))
                            {

                                var cummand2 = DataAnalysis.GetCommands(mini);

                                string macroCummand = cummand2[2];

                                // A fourth command, when present, is appended to the shape text;
                                // when ApertureFactory returns null no entry is made.
                                if (cummand2.Count() == 4)
                                {
                                    macroCummand += cummand2[3];
                                }

                                var ss = ApertureFactory.Create(macroCummand, _macroDic);
                                if (ss != null)
                                {

                                    // After the first two characters are removed, zeros after D
                                    // are dropped, so "D010" becomes "D10" and padded codes share
                                    // a key; Dictionary.Add throws on a repeated key.
                                    string ddd = cummand2[1].Remove(0, 2).Sed("s/D0*(.*)/D$1/g");

                                    _dic.Add(ddd, ss);

                                }

                            }
                            else if (mini.StartsWith("%AM"))
                            {

                                // The name is the text after "%AM" up to the first comma, e.g.
                                // "OC8" from "%AMOC8"; each following piece up to a lone "%" is
                                // stored under it as comma-split parameters, and i moves past them
                                // so they are not read again.
                                string amname = mini.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0].Remove(0, 3);
                                while (i + 1 < cummand.Length && cummand[i + 1] != "%")
                                {
                                    i++;
                                    _macroDic.Add(amname, cummand[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                                }

                            }
                            else if (cummand[i] != "%")
                            {
                                _setting = RS274XSetupSettingFactroy.Create(ref _setting, cummand[i]);
                            }
                        }



                        _isMassMode = false;
                    }
                    else
                    {
                        presentElement.SetupSetting = _setting;
                        presentElement = buldUp(presentElement, line);
                    }


                }

            }
            return true;
        }

        /// <summary>
        /// Cuts a data line at '*' and adds one element per command; presentElement is passed by
        /// ref so ElementFactory can replace it, and the result is handed to the next command and
        /// returned for the next line.
        /// </summary>
        private RS274XElement buldUp(RS274XElement presentElement, string f)
        {
            var commands = f.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var command in commands)
            {
                RS274XElement t = ElementFactory.Create(command, ref presentElement);

                _list.Add(t);
            }
            return presentElement;
        }

        /// <summary>
        /// ガーバ要素のリストを取得します。
        /// </summary>
        public ReadOnlyCollection<RS274XElement> List
        {
            get { return _list.AsReadOnly(); }
        }
        /// <summary>
        /// アパーチャの辞書を取得します。
        /// </summary>
        public Dictionary<string, AbstractAperture> ApertuerDictionary
        {
            get { return this._dic; }
        }
        /// <summary>
        /// アパーチャマクロの辞書を取得します。
        /// </summary>
        public ApertuerMacroDictionary ApertuerMacroDictionary
        {
            get { return this._macroDic; }
        }

        /// <summary>
        /// RS-274X設定を取得します。
        /// </summary>
        public RS274XSetupSetting Setting
        {
            get { return this._setting; }
        }

        public IList<GerberObject> GetObjectData()
        {

            // Built on the first call only; later calls, even after another Read, return the
            // cached list.
            if (_objectData == null)
            {

                try
                {
                    _objectData = new List<GerberObject>();
                    _currentLine = 0;

                    while (true)
                    {

                        GerberObject oneCircle = NextElements();

                        // An object with no elements is skipped; the loop stops once the element
                        // list is used up.
                        if (oneCircle.Data.Length == 0)
                        {
                            if (_currentLine >= _list.Count)
                                break;
                            continue;
                        }

                        _objectData.Add(oneCircle);

                    }
                }
                catch (Exception)
                {
                    // Any failure while grouping becomes UnExpectedGerberException, without the
                    // original as inner exception.
                    throw new UnExpectedGerberException();
                }

            }

            return _objectData;

        }

        /// <summary>
        /// Moves the cursor to the next element that can start an object: a G36 region start, or a
        /// D01, D02 or D03 element with a D code. Skipped elements belong to no object; the cursor
        /// advances with the loop index, so it also stops at the list end.
        /// </summary>
        private void Parepared()
        {

            for (int i = _currentLine;i < _list.Count;i++)
            {

                var current = _list[_currentLine];

                if (current.Gn == "36") break;

                if (current.Dn == "D01" || current.Dn == "D02" || current.Dn == "D03")
                {
                    if (current.D_Code != null)
                    {
                        break;
                    }
                }

                _currentLine++;
            }

        }

        /// <summary>
        /// ガーバ次の要素を取得します。
        /// </summary>
        /// <returns></returns>
        public GerberObject NextElements()
        {

            // Collects one object from the cursor on. The last D code is carried in dNumber to
            // later elements without one, and a G37 element overwrites it with its own, possibly
            // empty, Dn. For D02, D01, D01, D02 the call returns the first three and leaves the
            // cursor on the second D02.
            var list = new List<RS274XElement>();

            Parepared();

            string dNumber = string.Empty;

            for (int j = _currentLine; j < _list.Count; j++)
            {

                var current = _list[_currentLine];

                if (!string.IsNullOrEmpty(current.Dn) || current.Gn == "37")
                    dNumber = current.Dn;

                // A move starts an object; one met after elements ends it without being consumed.
                if (dNumber == "D02")
                {
                    if (list.Any())
                        break;

                    list.Add(current);
                    _currentLine++;
                    continue;
                }

                if (dNumber == "D03")
                {
                    list.Add(current);
                    _currentLine++;
                    break;
                }

                if (dNumber == "D01")
                {

                    // A draw with nothing before it needs its start point: the nearest earlier
                    // D01, D02 or D03 element is cloned, given this draw's D code and marked
                    // START.
                    if (list.IsEmpty())
                    {

                        RS274XElement oldFlash = SearchPreviousFlash
                            (_currentLine);

                        if (oldFlash != null)
                        {
                            oldFlash.D_Code = current.D_Code;
                            oldFlash.ObjType = OBJECT_TYPE.START;
                            list.Add(oldFlash);
                        }
                    }
                    list.Add(current);
                    _currentLine++;
                    continue;
                }

                // Region end and the G74 and G75 arc modes are consumed and close the object; any
                // other element is passed over.
                if (current.Gn == "37" || current.Gn == "74" || current.Gn == "75")
                {
                    _currentLine++;
                    break;
                }

                _currentLine++;
            }

            return new GerberObject(list.ToArray(), ApertuerMacroDictionary, ApertuerDictionary);

        }

        /// <summary>
        /// Scans backward from the element before searchSequnceID down to index 1, so index 0 is
        /// never checked, and returns a clone instead of the stored element.
        /// </summary>
        private RS274XElement SearchPreviousFlash(int searchSequnceID)
        {
            for (int i = searchSequnceID - 1; i > 0; i--)
            {

                RS274XElement element = _list[i];

                bool isFlash = element.Dn == "D03";

                if (element.Dn == "D01" || element.Dn == "D02" || isFlash)
                    return element.Clone() as RS274XElement;

            }

            return null;

        }

        /// <summary>
        /// GerberDataのカレント行数を取得します。
        /// </summary>
        public int CurrentSequence
        {
            get { return this._currentLine; }
        }

        /// <summary>
        ///  GerberDataのシーケンスを変更します。
        /// </summary>
        /// <param name="sequenceNumber"></param>
        public void SetSequence(int sequenceNumber)
        {
            // Out-of-range values are clamped: with 10 elements, -3 gives 0 and 15 gives 9; with
            // no elements any non-negative value gives -1.
            int seq = sequenceNumber;
            if (seq < 0)
            {
                _currentLine = 0;
                return;
            }

            if (sequenceNumber >= _list.Count)
            {
                _currentLine = this._list.Count() - 1;
                return;
            }

            _currentLine = sequenceNumber;

        }

        /// <summary>
        /// ガーバファイルの単位情報を返します。
        /// </summary>
        /// <returns></returns>
        public UnitType GetUnitType()
        {
            // UNKNOWN and any other unit fall back to mm.
            UNIT unit = _setting.Unit;

            switch (unit)
            {
                case UNIT.MM:
                    return UnitType.mm;
                case UNIT.INCH:
                    return UnitType.inch;
                default:
                    return UnitType.mm;
            }

        }

    }



}

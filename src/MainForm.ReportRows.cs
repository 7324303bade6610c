/*
 * Declares the chart-point and table-row types used by the main form's reports, plus two
 * form-level values. DPSResult and EffResult pair a DateTime with numbers for time-based charts.
 * Each of the other nested classes holds one table row, and its positional constructor copies
 * every argument into the property of the same name. Every table property carries a
 * LocalizedDisplayName attribute naming a key in Strings. Several classes reuse the same key, such
 * as TargetTable_Eff or Compared_percent, so one translated header text serves more than one
 * table. None of these types share state or depend on each other, and no call order is needed.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NCLA.Classes;

namespace NCLA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The private setter lets only MainForm assign the version, while any caller can read it.
        /// </summary>
        public string AssemblyVersion
        { get; private set; }
        /// <summary>
        /// Padding's constructor takes left, top, right, bottom, so this gives 10 on each side and
        /// 0 above and below. Padding is a struct, so readers get a copy, and readonly only stops
        /// the field itself from being reassigned.
        /// </summary>
        public static readonly Padding CurentDefaultPadding = new Padding(10, 0, 10, 0);
        /// <summary>
        /// Класс для работы с данными о DPS при построении функции времени от DPS
        /// </summary>
        private class DPSResult
        {
            /// <summary>
            /// Значение на графике
            /// </summary>
            public DateTime Time { get; set; }
            /// <summary>
            /// Суммарный урон по этой точки для упрощения расчета DPS от времени.
            /// </summary>
            public double Damage { get; set; }
            /// <summary>
            /// val is the damage summed over the minute dt; a minute with no hits gets 0 from
            /// AlignDPSResults. The chart plots it as it is.
            /// </summary>
            public DPSResult(DateTime dt, double val)
            {
                // Both properties keep public setters, so a point's time or damage can still be
                // changed after it is built.
                Time = dt;
                Damage = val;
            }
        }
        /// <summary>
        /// Класс для работы с данными зависимости использования способностей от эффективности
        /// </summary>
        private class EffResult
        {
            /// <summary>
            /// Значение на графике
            /// </summary>
            public DateTime Time { get; set; }
            /// <summary>
            /// Урон
            /// </summary>
            public double Damage { get; set; }
            /// <summary>
            /// Эффективность способности
            /// </summary>
            public double Eff { get; set; }
            /// <summary>
            /// Arguments are stored as time, damage, efficiency. Damage and efficiency are both
            /// doubles, so passing them in reverse still compiles and silently swaps the two
            /// plotted values.
            /// </summary>
            public EffResult(DateTime datetime, double damage, double eff)
            {
                // Time is the only key-like value here. Two points with the same Time are kept as
                // separate objects, and nothing in this class merges them.
                Time = datetime;
                Damage = damage;
                Eff = eff;
            }
        }

        /// <summary>
        /// Row of per-skill figures for the comparison table. Unlike the chart types, every
        /// property here carries a header key, and the names in code do not always match those
        /// keys.
        /// </summary>
        private class ComparedSkill
        {
            /// <summary>
            /// The first argument is a key into the Strings resources and the second is the type
            /// that holds them. The key is a plain string literal, so a misspelled key is not
            /// caught when compiling.
            /// </summary>
            [LocalizedDisplayName("Compared_skill", typeof(Strings))]
            public string skill { get; set; }
            [LocalizedDisplayName("Compared_count", typeof(Strings))]
            public int count { get; set; }
            [LocalizedDisplayName("Compared_type", typeof(Strings))]
            public string type { get; set; }
            [LocalizedDisplayName("Compared_summ", typeof(Strings))]
            public double summ { get; set; }
            [LocalizedDisplayName("Compared_percent", typeof(Strings))]
            public double percent { get; set; }
            [LocalizedDisplayName("Compared_average", typeof(Strings))]
            public double average { get; set; }
            [LocalizedDisplayName("Compared_max", typeof(Strings))]
            public double max { get; set; }
            [LocalizedDisplayName("Compared_eff", typeof(Strings))]
            public double eff { get; set; }
            [LocalizedDisplayName("Compared_accuracy", typeof(Strings))]
            public double accuracy { get; set; }
            [LocalizedDisplayName("Compared_crit", typeof(Strings))]
            public double crit { get; set; }
            /// <summary>
            /// The property named bp gets its header from the Compared_CA key, so the name in code
            /// and the label on screen differ.
            /// </summary>
            [LocalizedDisplayName("Compared_CA", typeof(Strings))]
            public double bp { get; set; }
            /// <summary>
            /// Eleven arguments by position: the string skill, the int count, the string type, then
            /// eight doubles from summ to bp. The two strings can also be exchanged without an
            /// error, since both are strings.
            /// </summary>
            public ComparedSkill(string _skill, int _count, string _type, double _summ, double _percent, double _average, double _max, double _eff, double _accuracy, double _crit, double _bp)
            {
                skill = _skill;
                count = _count;
                type = _type;
                summ = _summ;
                percent = _percent;
                average = _average;
                max = _max;
                eff = _eff;
                accuracy = _accuracy;
                crit = _crit;
                bp = _bp;
            }
        }
        /// <summary>
        /// Shares the Compared_ header keys with ComparedSkill for skill, count, summ, average, max
        /// and eff, and adds Compared_min. It has no type, percent, accuracy, crit or bp column.
        /// </summary>
        private class HPTable
        {
            [LocalizedDisplayName("Compared_skill", typeof(Strings))]
            public string skill { get; set; }
            [LocalizedDisplayName("Compared_count", typeof(Strings))]
            public int count { get; set; }
            [LocalizedDisplayName("Compared_summ", typeof(Strings))]
            public double summ { get; set; }
            [LocalizedDisplayName("Compared_min", typeof(Strings))]
            public double min { get; set; }
            [LocalizedDisplayName("Compared_average", typeof(Strings))]
            public double average { get; set; }
            [LocalizedDisplayName("Compared_max", typeof(Strings))]
            public double max { get; set; }
            [LocalizedDisplayName("Compared_eff", typeof(Strings))]
            public double eff { get; set; }
            /// <summary>
            /// The order is summ, min, average, max, eff. All five are doubles, so min and max in
            /// particular can be exchanged at a call site without a compile error.
            /// </summary>
            public HPTable(string _skill, int _count, double _summ, double _min, double _average, double _max, double _eff)
            {
                skill = _skill;
                count = _count;
                summ = _summ;
                min = _min;
                average = _average;
                max = _max;
                eff = _eff;
            }
        }
        /// <summary>
        /// Row keyed by target name. TargetSource uses the same dmgin, dmgout, eff, crit and CA
        /// headers, but it has accuracy where this class has dodged and ends in kills rather than
        /// deaths.
        /// </summary>
        private class TargetTable
        {
            [LocalizedDisplayName("TargetTable_Target", typeof(Strings))]
            public string target { get; set; }
            [LocalizedDisplayName("TargetTable_Dmgin", typeof(Strings))]
            public double dmgin { get; set; }
            [LocalizedDisplayName("TargetTable_Dmgout", typeof(Strings))]
            public double dmgout { get; set; }
            [LocalizedDisplayName("TargetTable_Dodged", typeof(Strings))]
            public double dodged { get; set; }
            [LocalizedDisplayName("TargetTable_Eff", typeof(Strings))]
            public double eff { get; set; }
            [LocalizedDisplayName("TargetTable_Crit", typeof(Strings))]
            public double crit { get; set; }
            [LocalizedDisplayName("TargetTable_CA", typeof(Strings))]
            public double CA { get; set; }
            [LocalizedDisplayName("TargetTable_Deaths", typeof(Strings))]
            public int deaths { get; set; }
            /// <summary>
            /// A string, then six doubles in the order dmgin, dmgout, dodged, eff, crit, CA, then
            /// the int deaths as the last argument.
            /// </summary>
            public TargetTable(string _target, double _dmgin, double _dmgout, double _dodged, double _eff, double _crit, double _ca, int _deaths)
            {
                target = _target;
                dmgin = _dmgin;
                dmgout = _dmgout;
                dodged = _dodged;
                eff = _eff;
                crit = _crit;
                CA = _ca;
                deaths = _deaths;
            }
        }

        /// <summary>
        /// Row keyed by source name rather than target. Only the first column's key,
        /// TargetTable_Source, and the accuracy and kills columns set it apart from TargetTable.
        /// </summary>
        private class TargetSource
        {
            [LocalizedDisplayName("TargetTable_Source", typeof(Strings))]
            public string source { get; set; }
            [LocalizedDisplayName("TargetTable_Dmgin", typeof(Strings))]
            public double dmgin { get; set; }
            [LocalizedDisplayName("TargetTable_Dmgout", typeof(Strings))]
            public double dmgout { get; set; }
            [LocalizedDisplayName("TargetTable_Accuracy", typeof(Strings))]
            public double accuracy { get; set; }
            [LocalizedDisplayName("TargetTable_Eff", typeof(Strings))]
            public double eff { get; set; }
            [LocalizedDisplayName("TargetTable_Crit", typeof(Strings))]
            public double crit { get; set; }
            [LocalizedDisplayName("TargetTable_CA", typeof(Strings))]
            public double CA { get; set; }
            [LocalizedDisplayName("TargetTable_Kills", typeof(Strings))]
            public int kills { get; set; }

            /// <summary>
            /// Same shape as the TargetTable constructor: a string, six doubles, an int. The fourth
            /// argument here is accuracy, not dodged, so the two constructors cannot share an
            /// argument list unchanged.
            /// </summary>
            public TargetSource(string _source, double _dmgin, double _dmgout, double _accuracy, double _eff, double _crit, double _ca, int _kills)
            {
                source = _source;
                dmgin = _dmgin;
                dmgout = _dmgout;
                accuracy = _accuracy;
                eff = _eff;
                crit = _crit;
                CA = _ca;
                kills = _kills;
            }
        }

        /// <summary>
        /// One row per skill used against a target. The count and kills fields are ints and
        /// everything but skill is a double, so a swap between any two doubles at a call site goes
        /// unnoticed.
        /// </summary>
        private class TargetCurentDD
        {
            [LocalizedDisplayName("TargetTable_Skill", typeof(Strings))]
            public string skill { get; set; }
            [LocalizedDisplayName("TargetTable_Count", typeof(Strings))]
            public int count { get; set; }
            [LocalizedDisplayName("TargetTable_Max", typeof(Strings))]
            public double max { get; set; }
            [LocalizedDisplayName("TargetTable_Dmgin", typeof(Strings))]
            public double dmgin { get; set; }
            [LocalizedDisplayName("TargetTable_Dmgout", typeof(Strings))]
            public double dmgout { get; set; }
            [LocalizedDisplayName("TargetTable_Accuracy", typeof(Strings))]
            public double accuracy { get; set; }
            [LocalizedDisplayName("TargetTable_Eff", typeof(Strings))]
            public double eff { get; set; }
            [LocalizedDisplayName("TargetTable_Crit", typeof(Strings))]
            public double crit { get; set; }
            [LocalizedDisplayName("TargetTable_CA", typeof(Strings))]
            public double CA { get; set; }
            [LocalizedDisplayName("TargetTable_Kills", typeof(Strings))]
            public int kills { get; set; }
            /// <summary>
            /// The order is skill, count, then max, then the same six doubles as TargetSource
            /// (dmgin, dmgout, accuracy, eff, crit, CA), with kills last. An argument list copied
            /// from TargetSource without max would put every double one column to the left.
            /// </summary>
            public TargetCurentDD(string _skill, int _count, double _max, double _dmgin, double _dmgout, double _accuracy, double _eff, double _crit, double _ca, int _kills)
            {
                // Each assignment targets the property of the same name, so the values land in the
                // columns given by the parameter order above.
                skill = _skill;
                count = _count;
                max = _max;
                dmgin = _dmgin;
                dmgout = _dmgout;
                accuracy = _accuracy;
                eff = _eff;
                crit = _crit;
                CA = _ca;
                kills = _kills;
            }
        }

        /// <summary>
        /// Headers for count, eff and crit come from TargetTable_ keys. Changing those resource
        /// strings changes these healing columns as well as the damage tables.
        /// </summary>
        private class HealingBySkills
        {
            [LocalizedDisplayName("Healing_Source", typeof(Strings))]
            public string source { get; set; }
            [LocalizedDisplayName("TargetTable_Count", typeof(Strings))]
            public int count { get; set; }
            [LocalizedDisplayName("Healing_Dmgin", typeof(Strings))]
            public double dmgin { get; set; }
            [LocalizedDisplayName("Healing_Dmgout", typeof(Strings))]
            public double dmgout { get; set; }
            [LocalizedDisplayName("TargetTable_Eff", typeof(Strings))]
            public double eff { get; set; }
            [LocalizedDisplayName("TargetTable_Crit", typeof(Strings))]
            public double crit { get; set; }

            /// <summary>
            /// The order is source, count, then the four doubles dmgin, dmgout, eff, crit.
            /// </summary>
            public HealingBySkills(string _source, int _count, double _dmgin, double _dmgout, double _eff, double _crit)
            {
                source = _source;
                count = _count;
                dmgin = _dmgin;
                dmgout = _dmgout;
                eff = _eff;
                crit = _crit;
            }
        }

        /// <summary>
        /// Matches HealingBySkills column for column, except for percent between dmgout and eff.
        /// Percent takes its header from Compared_percent, a key shared with the skill comparison
        /// table.
        /// </summary>
        private class HealingPlayers
        {
            [LocalizedDisplayName("Healing_Source", typeof(Strings))]
            public string source { get; set; }
            [LocalizedDisplayName("TargetTable_Count", typeof(Strings))]
            public int count { get; set; }
            [LocalizedDisplayName("Healing_Dmgin", typeof(Strings))]
            public double dmgin { get; set; }
            [LocalizedDisplayName("Healing_Dmgout", typeof(Strings))]
            public double dmgout { get; set; }
            [LocalizedDisplayName("Compared_percent", typeof(Strings))]
            public double percent { get; set; }
            [LocalizedDisplayName("TargetTable_Eff", typeof(Strings))]
            public double eff { get; set; }
            [LocalizedDisplayName("TargetTable_Crit", typeof(Strings))]
            public double crit { get; set; }

            /// <summary>
            /// The five doubles after count arrive as dmgin, dmgout, percent, eff, crit. An
            /// argument list written for HealingBySkills would compile only if one double were
            /// added, and the new value must go fifth.
            /// </summary>
            public HealingPlayers(string _source, int _count, double _dmgin, double _dmgout, double _percent, double _eff, double _crit)
            {
                source = _source;
                count = _count;
                dmgin = _dmgin;
                dmgout = _dmgout;
                percent = _percent;
                eff = _eff;
                crit = _crit;
            }
        }

        /// <summary>
        /// Replaces the single eff column of the other healing rows with two efficiency columns,
        /// eff_average and eff_max, each under its own Healing_ key.
        /// </summary>
        private class HealingDetails
        {
            [LocalizedDisplayName("TargetTable_Skill", typeof(Strings))]
            public string skill { get; set; }
            [LocalizedDisplayName("TargetTable_Count", typeof(Strings))]
            public int count { get; set; }
            [LocalizedDisplayName("Healing_Dmgin", typeof(Strings))]
            public double dmgin { get; set; }
            [LocalizedDisplayName("Healing_Dmgout", typeof(Strings))]
            public double dmgout { get; set; }
            [LocalizedDisplayName("TargetTable_Max", typeof(Strings))]
            public double max { get; set; }
            [LocalizedDisplayName("Healing_EffAverage", typeof(Strings))]
            public double eff_average { get; set; }
            [LocalizedDisplayName("Healing_EffMax", typeof(Strings))]
            public double eff_max { get; set; }
            [LocalizedDisplayName("TargetTable_Crit", typeof(Strings))]
            public double crit { get; set; }


            /// <summary>
            /// Six doubles follow count: dmgin, dmgout, max, eff_average, eff_max, crit. Here max
            /// comes before the efficiency pair, whereas in HPTable max comes after average.
            /// </summary>
            public HealingDetails(string _skill, int _count, double _dmgin, double _dmgout, double _max,double _eff_average, double _eff_max ,double _crit)
            {
                skill = _skill;
                count = _count;
                dmgin = _dmgin;
                dmgout = _dmgout;
                max = _max;
                eff_average = _eff_average;
                eff_max = _eff_max;
                crit = _crit;
            }
        }

        /// <summary>
        /// The widest row in the file, with sixteen columns: the player, fourteen doubles and an
        /// int death count. The player property uses the Healing_Source header, and withcrit uses
        /// TargetTable_WithCrit, the only TargetTable key in the class.
        /// </summary>
        private class IncomingHealTable
        {
            [LocalizedDisplayName("Healing_Source", typeof(Strings))]
            public string player { get; set; }
            [LocalizedDisplayName("IncomingHeal_Absorbed", typeof(Strings))]
            public double absorbed { get; set; }
            [LocalizedDisplayName("IncomingHeal_Shield", typeof(Strings))]
            public double shield { get; set; }
            [LocalizedDisplayName("IncomingHeal_RecivedDamage", typeof(Strings))]
            public double reciveddamage { get; set; }
            [LocalizedDisplayName("IncomingHeal_Resist", typeof(Strings))]
            public double resist { get; set; }
            [LocalizedDisplayName("IncomingHeal_Deflect", typeof(Strings))]
            public double deflect { get; set; }
            [LocalizedDisplayName("IncomingHeal_WithCA", typeof(Strings))]
            public double withca { get; set; }
            [LocalizedDisplayName("TargetTable_WithCrit", typeof(Strings))]
            public double withcrit { get; set; }
            [LocalizedDisplayName("IncomingHeal_Immune", typeof(Strings))]
            public double immune { get; set; }
            [LocalizedDisplayName("IncomingHeal_OutHealing", typeof(Strings))]
            public double outhealing { get; set; }
            [LocalizedDisplayName("IncomingHeal_InHealing", typeof(Strings))]
            public double inhealing { get; set; }
            [LocalizedDisplayName("IncomingHeal_HealingEff", typeof(Strings))]
            public double healing_eff { get; set; }
            [LocalizedDisplayName("IncomingHeal_SelfOutHealing", typeof(Strings))]
            public double selfouthealing { get; set; }
            [LocalizedDisplayName("IncomingHeal_SelfInHealing", typeof(Strings))]
            public double selfinhealing { get; set; }
            [LocalizedDisplayName("IncomingHeal_SelfHealingEff", typeof(Strings))]
            public double selfhealing_eff { get; set; }
            [LocalizedDisplayName("IncomingHeal_Deaths", typeof(Strings))]
            public int deaths { get; set; }

            /// <summary>
            /// This takes fourteen doubles by position and one int for deaths at the end. Each
            /// healing group follows the pattern out, then in, then eff, first for all healing and
            /// then again for self-healing. A swap anywhere shifts the numbers into the wrong
            /// columns without any error.
            /// </summary>
            public IncomingHealTable(string _player, double _absorbed, double _shield, double _reciveddamage, double _resist, double _deflect, double _withca, double _withcrit, double _immune, double _outhealing, double _inhealing, double _healing_eff, double _selfouthealing, double _selfinhealing, double _selfhealing_eff, int _deaths)
            {
                // The assignments follow the parameter order one to one. To check which column a
                // value reaches, count positions from _absorbed as the first double: _immune is
                // the eighth and _selfhealing_eff the fourteenth.
                player = _player;
                absorbed = _absorbed;
                shield = _shield;
                reciveddamage = _reciveddamage;
                resist = _resist;
                deflect = _deflect;
                withca = _withca;
                withcrit = _withcrit;
                immune = _immune;
                outhealing = _outhealing;
                inhealing = _inhealing;
                healing_eff = _healing_eff;
                selfouthealing = _selfouthealing;
                selfinhealing = _selfinhealing;
                selfhealing_eff = _selfhealing_eff;
                // Deaths is the only int after the name, so a call that passes a double in the
                // final position fails to compile. A mix-up among the doubles before it does not.
                deaths = _deaths;
            }
        }

    }
}

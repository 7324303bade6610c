using System;
using System.ComponentModel;

using NCLA.Classes;

namespace NCLA.Classes
{
	/// <summary>
	/// One combat log entry; the log grid makes a column of each property, headed by its display name.
	/// </summary>
	public class CombatLogRow : ICloneable
	{
		// Точное время строки лога.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_DateTime", typeof(Strings))]
		[Description("Точное время строки лога.")]
		public DateTime DateTime
		{
			get;
			set;
		}

		// Источник записи. Наносящий урон, производящий урон или каст.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_Source", typeof(Strings))]
		[Description("Источник записи. Наносящий урон, производящий урон или каст.")]
		public String Source
		{
			get;
			set;
		}

		// Дескриптор источника текущей записи лога.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_SourceDesc", typeof(Strings))]
		[Description("Дескриптор источника текущей записи лога.")]
		public String SourceDesc
		{
			get;
			set;
		}

		// Цель непрямого воздействия умения (пассивная цель).
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_PassiveTarget", typeof(Strings))]
		[Description("Цель непрямого воздействия умения (пассивная цель).")]
		public String AdvancedTarget
		{
			get;
			set;
		}

		/// <summary>
		/// This Description repeats the one written for DateTime.
		/// </summary>
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_PassiveTargetDesc", typeof(Strings))]
		[Description("Точное время строки лога.")]
		public String AdvancedTargetDesc
		{
			get;
			set;
		}

		// Наименование цели умения.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_Target" ,typeof(Strings))]
		[Description("Наименование цели умения.")]
		public String Target
		{
			get;
			set;
		}

		// Дескриптор цели умения.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_TargetDesc",typeof(Strings))]
		[Description("Дескриптор цели умения.")]
		public String TargetDesc
		{
			get;
			set;
		}

		// Примененное или произведенное умение игрока или источника.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_Skill",typeof(Strings))]
		[Description("Примененное или произведенное умение игрока или источника.")]
		public String Skill
		{
			get;
			set;
		}

		// Внутриигровой код умения.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_SkillDesc",typeof(Strings))]
		[Description("Внутриигровой код умения.")]
		public String SkillCode
		{
			get;
			set;
		}

		// Тип умения игрока.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_SkillType",typeof(Strings))]
		[Description("Тип умения игрока.")]
		public String SkillType
		{
			get;
			set;
		}

		// Тип произведенной атаки или умения.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_AttackType",typeof(Strings))]
		[Description("Тип произведенной атаки или умения.")]
		public String AttackType
		{
			get;
			set;
		}

		// Урон который генерирует игрок или источник
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_DamageOUT",typeof(Strings))]
		[Description("Урон который генерирует игрок или источник")]
		public Double DamageOut
		{
			get;
			set;
		}

		// Достигнутый урон который ощущает цель.
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_DamageIN",typeof(Strings))]
		[Description("Достигнутый урон который ощущает цель.")]
		public Double DamageIn
		{
			get;
			set;
		}

		// Соотношение произведенного и достигнутого урона
		[Category("Строка комбат лога")]
		[LocalizedDisplayName("CombatLogRow_Effectiveness",typeof(Strings))]
		[Description("Соотношение произведенного и достигнутого урона")]
		public Single Effectivity
		{
			get;
			set;
		}

		/// <summary>
		/// Shallow copy; all fields are strings or value types, so the copy shares no mutable
		/// state.
		/// </summary>
		public Object Clone()
		{
			return MemberwiseClone();
		}
	}
}

using NCLA.Classes;

namespace NCLA.Forms
{
	/// <summary>
	/// Ветки классов
	/// </summary>
	public enum Ветки
	{
		/// <summary>
		/// Страж
		/// </summary>
		[LocalizedDescription("Paths_БерсСтраж", typeof(Strings))]Страж= 1,
		/// <summary>
		/// Мастер клинка
		/// </summary>
		[LocalizedDescription("Paths_БерсМастерКлинка", typeof(Strings))]МастерКлинка,

		/// <summary>
		/// Авангард
		/// </summary>
		[LocalizedDescription("Paths_ТанкАвангард", typeof(Strings))]Авангард,

		/// <summary>
		/// Сорвиголова
		/// </summary>
		[LocalizedDescription("Paths_ТанкСорвиголова", typeof(Strings))]Сорвиголова,

		/// <summary>
		/// Чудотворец
		/// </summary>
		[LocalizedDescription("Paths_МагЧудотворец", typeof(Strings))]Чудотворец,

		/// <summary>
		/// Арканист
		/// </summary>
		[LocalizedDescription("Paths_МагАрканист", typeof(Strings))]Арканист,

		/// <summary>
		/// Судья
		/// </summary>
		[LocalizedDescription("Paths_ХилСудья", typeof(Strings))]Судья,

		/// <summary>
		/// Благочестивец
		/// </summary>
		[LocalizedDescription("Paths_ХилБлагочестивец", typeof(Strings))]Благочестивец,

		/// <summary>
		/// Хранитель
		/// </summary>
		[LocalizedDescription("Paths_ЛукХранитель", typeof(Strings))]Хранитель,

		/// <summary>
		/// Охотник
		/// </summary>
		[LocalizedDescription("Paths_ЛукОхотник", typeof(Strings))]Охотник,

		/// <summary>
		/// Шепчущий
		/// </summary>
		[LocalizedDescription("Paths_ПлутШепчущий", typeof(Strings))]Шепчущий,

		/// <summary>
		/// Убийца
		/// </summary>
		[LocalizedDescription("Paths_ПлутУбийца", typeof(Strings))]Убийца,

		/// <summary>
		/// Клятвохранитель
		/// </summary>
		[LocalizedDescription("Paths_ПалКлятвохранитель", typeof(Strings))]Клятвохранитель,

		/// <summary>
		/// Юстициар
		/// </summary>
		[LocalizedDescription("Paths_ПалЮстициар", typeof(Strings))]Юстициар,

		/// <summary>
		/// Вестник ада
		/// </summary>
		[LocalizedDescription("Paths_ЧКВестникАда", typeof(Strings))]ВестникАда,

		/// <summary>
		/// Ткач душ
		/// </summary>
		[LocalizedDescription("Paths_ЧКТкачДуш", typeof(Strings))]ТкачДуш,

		/// <summary>
		/// Set to 17 explicitly; the paths above run 1..16 from Страж = 1.
		/// </summary>
		[LocalizedDescription("Paths_Неизвестно", typeof(Strings))]Неизвестно=17

	}
}

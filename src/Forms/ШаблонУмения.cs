namespace NCLA.Forms
{
	/// <summary>
	/// Шаблон умения
	/// </summary>
	public class ШаблонУмения
	{
		/// <summary>
		/// Skill name together with the class, path and skill type it belongs to.
		/// </summary>
		public string    Умение { get; set; }
		public Классы    Класс  { get; set; }
		public Ветки     Ветка  { get; set; }
		public ТипыУмений ТипУмения  { get; set; }

	}
}

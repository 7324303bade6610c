namespace NCLA.Forms
{
	/// <summary>
	/// Шаблон умения: a skill name together with the class, path and skill type it belongs to.
	/// </summary>
	public class ШаблонУмения
	{
		public string    Умение { get; set; }
		public Классы    Класс  { get; set; }
		public Ветки     Ветка  { get; set; }
		public ТипыУмений ТипУмения  { get; set; }

	}
}

/*
 * Stores one setting value as a string under a SettingKey, optionally scoped to a pharmacy and a
 * user.
 */
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models
{
	public class Setting : ILocal, ISynchronizable
	{
		[Key]
		public Guid Id { get; set; }

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		public SettingKey Key { get; set; }

		public string Value { get; set; }

		public string UserId { get; set; }

		public string PharmacyId { get; set; }

		public string UpdatedFrom { get; set; }

		public bool IsDeleted { get; set; }

		public DateTime? UpdatedOn { get; set; }

		public Setting()
		{
		}

		public Setting(SettingInfo settingInfo)
		{
			Key = settingInfo.Key;
			// Without a default value, Value stays null. Otherwise the default is written through
			// the SerializeValue delegate, so enum settings store the integer form.
			if (settingInfo.HasDefaultValue)
			{
				Value = settingInfo.SerializeValue(settingInfo.DefaultValue);
			}
		}
	}
}

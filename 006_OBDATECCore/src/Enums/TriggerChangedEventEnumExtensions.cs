namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Extensionmethoden für <see cref="TriggerChangedEventEnum"/>
	/// </summary>
	public static class TriggerChangedEventEnumExtensions
	{
		/// <summary>
		/// Prüft ob der <see cref="TriggerChangedEventEnum"/> von Typ "Buttons" ist
		/// </summary>
		/// <param name="trigger"></param>
		/// <returns></returns>
		public static bool IsButtonTrigger(this TriggerChangedEventEnum trigger)
		{
			// Inclusive ranges on enum order; members added between the bounds belong to the group
			// automatically, and members added outside them do not.
			return (trigger >= TriggerChangedEventEnum.Button) && (trigger <= TriggerChangedEventEnum.ButtonEnde);
		}

		/// <summary>
		/// Prüft ob der <see cref="TriggerChangedEventEnum"/> von Typ "Key" ist
		/// </summary>
		/// <param name="trigger"></param>
		/// <returns></returns>
		public static bool IsKeyTrigger(this TriggerChangedEventEnum trigger)
		{
			return (trigger >= TriggerChangedEventEnum.Key) && (trigger <= TriggerChangedEventEnum.KeyEnde);
		}

		/// <summary>
		/// Prüft ob der <see cref="TriggerChangedEventEnum"/> von Typ "Event" ist
		/// </summary>
		/// <param name="trigger"></param>
		/// <returns></returns>
		public static bool IsEventTrigger(this TriggerChangedEventEnum trigger)
		{
			return (trigger >= TriggerChangedEventEnum.Event) && (trigger <= TriggerChangedEventEnum.EventEnde);
		}

		/// <summary>
		/// Prüft ob der <see cref="TriggerChangedEventEnum"/> von Typ "Kontextmenü" ist
		/// </summary>
		/// <param name="trigger"></param>
		/// <returns></returns>
		public static bool IsContextMenuTrigger(this TriggerChangedEventEnum trigger)
		{
			return (trigger >= TriggerChangedEventEnum.ContextMenu) && (trigger <= TriggerChangedEventEnum.ContextMenuEnde);
		}
	}
}

using System.Collections.Generic;

/// <summary>
/// Events by full name "publisherName:subName". A subscriber gets every notification sent under its
/// name, in subscription order, until it unsubscribes; handlers may unsubscribe while being called.
/// </summary>
public class EventManager {

	private static Dictionary<string, List<Subscriber>> subscribers = new Dictionary<string, List<Subscriber>>();

	public static ISubscriber Subscribe(string name) {
		List<Subscriber> list;
		if (!subscribers.TryGetValue(name, out list)) {
			list = new List<Subscriber>();
			subscribers.Add(name, list);
		}
		Subscriber sub = new Subscriber(name);
		list.Add(sub);
		return sub;
	}

	public static void Notify(string name, params object[] objs) {
		List<Subscriber> list;
		if (!subscribers.TryGetValue(name, out list))
			return;
		foreach (Subscriber sub in list.ToArray()) {
			if (sub.handler != null && list.Contains(sub))
				sub.handler(objs);
		}
	}

	private class Subscriber : ISubscriber {
		private string name;
		public System.Action<object[]> handler;

		public Subscriber(string name) {
			this.name = name;
		}

		public System.Action<object[]> Handler {
			set { handler = value; }
		}

		public void Unsubscribe() {
			List<Subscriber> list;
			if (subscribers.TryGetValue(name, out list))
				list.Remove(this);
		}
	}

	/// <summary>
	/// Sends its sub-events as "Name:subName".
	/// </summary>
	public abstract class Publisher {
		public abstract string Name { get; }

		protected void Notify(string subName, params object[] objs) {
			EventManager.Notify(Name + ":" + subName, objs);
		}
	}
}

// Stand-in for Google.ProtocolBuffers' GeneratedMessageLite (protobuf-csharp-port 2.4 Lite runtime): the
// base of the generated messages, with the text printing that their PrintTo uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Google.ProtocolBuffers
{
	public abstract class GeneratedMessageLite<TMessage, TBuilder> : AbstractMessageLite<TMessage, TBuilder>
		where TMessage : GeneratedMessageLite<TMessage, TBuilder>
		where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
	{
		protected abstract TMessage ThisMessage { get; }

		/// <summary>Writes "name: value", or "name { ... }" for a message; nothing when the field is unset.</summary>
		protected static void PrintField(string p_name, bool p_hasValue, object p_value, TextWriter p_writer)
		{
			if (!p_hasValue)
				return;
			IMessageLite message = p_value as IMessageLite;
			if (message != null)
			{
				p_writer.WriteLine("{0} {{", p_name);
				message.PrintTo(p_writer);
				p_writer.WriteLine("}");
			}
			else if (p_value is string)
				p_writer.WriteLine("{0}: \"{1}\"", p_name, p_value);
			else if (p_value is bool)
				p_writer.WriteLine("{0}: {1}", p_name, (bool)p_value ? "true" : "false");
			else
				p_writer.WriteLine("{0}: {1}", p_name, Convert.ToString(p_value, CultureInfo.InvariantCulture));
		}

		/// <summary>A repeated field: one line (or block) per element.</summary>
		protected static void PrintField<T>(string p_name, IList<T> p_value, TextWriter p_writer)
		{
			foreach (T element in p_value)
				PrintField(p_name, true, element, p_writer);
		}

		public sealed override string ToString()
		{
			StringWriter writer = new StringWriter(CultureInfo.InvariantCulture);
			PrintTo(writer);
			return writer.ToString();
		}
	}
}

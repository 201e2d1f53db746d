/*
 * Maps each RequestEnum value to related data: its owning interface, its manufacturer, its ini
 * section, its default ports, a waiting text and an exchange file name. GetSchnittstelle and
 * GetHersteller test inclusive ranges of underlying values, so they depend on the declaration
 * order of RequestEnum. ToSServiceSection first reduces a request to its interface through
 * GetSchnittstelle, then reads an attribute from that interface member. The string overload first
 * finds a request by its description and then passes it through the same range mapping. The port
 * methods switch only on interface-level members, so callers should pass what GetSchnittstelle
 * returns rather than a specific request value.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Stateless. Every method is an extension that reads only its argument and enum metadata;
	/// GetRequestFileName also reads the machine name, the clock and the process id.
	/// </summary>
	public static class RequestEnumExtensions
	{
		/// <summary>
		/// Gibt die an dem Enum-Element am Enum hinterlegte Schnittstelle zurück.
		/// </summary>
		/// <param name="request">Enum-Feld für das die Schnittstelle ermittelt werden soll.</param>
		/// <returns>Die ermittelte Schnittstelle.</returns>
		public static RequestEnum GetSchnittstelle(this RequestEnum request)
		{
			// Stays Unbekannt when the value lies in no range, including a cast number that
			// matches no declared member.
			var schnittstelle = RequestEnum.Unbekannt;

			// Every branch tests an inclusive range of underlying enum values, from the interface's
			// base value to its Ende member, so it relies on the declaration order of RequestEnum. A
			// member added outside its block maps to the wrong interface or to Unbekannt. The first matching range
			// wins if two ranges overlap.
			if (request >= RequestEnum.Dispatcher && request <= RequestEnum.DispatcherEnde)
			{
				schnittstelle = RequestEnum.Dispatcher;
			}
			else if (request >= RequestEnum.CallService && request <= RequestEnum.CallServiceEnde)
			{
				schnittstelle = RequestEnum.CallService;
			}
			else if (request >= RequestEnum.Wb3000 && request <= RequestEnum.Wb3000Ende)
			{
				schnittstelle = RequestEnum.Wb3000;
			}
			else if (request >= RequestEnum.JalberexBvm && request <= RequestEnum.JalberexBvmEnde)
			{
				schnittstelle = RequestEnum.JalberexBvm;
			}
			else if (request >= RequestEnum.JalberexRep && request <= RequestEnum.JalberexRepEnde)
			{
				schnittstelle = RequestEnum.JalberexRep;
			}
			else if (request >= RequestEnum.JalberexDis && request <= RequestEnum.JalberexDisEnde)
			{
				schnittstelle = RequestEnum.JalberexDis;
			}
			else if (request >= RequestEnum.JalberexParts && request <= RequestEnum.JalberexPartsEnde)
			{
				schnittstelle = RequestEnum.JalberexParts;
			}
			else if (request >= RequestEnum.JalberexMpo && request <= RequestEnum.JalberexMpoEnde)
			{
				schnittstelle = RequestEnum.JalberexMpo;
			}
			else if (request >= RequestEnum.JalberexHap && request <= RequestEnum.JalberexHapEnde)
			{
				schnittstelle = RequestEnum.JalberexHap;
			}
			else if (request >= RequestEnum.JalberexDialogys && request <= RequestEnum.JalberexDialogysEnde)
			{
				schnittstelle = RequestEnum.JalberexDialogys;
			}
			else if (request >= RequestEnum.JalberexRim && request <= RequestEnum.JalberexRimEnde)
			{
				schnittstelle = RequestEnum.JalberexRim;
			}
			else if (request >= RequestEnum.JalberexTransfer && request <= RequestEnum.JalberexTransferEnde)
			{
				schnittstelle = RequestEnum.JalberexTransfer;
			}
			else if (request >= RequestEnum.JalberexOts && request <= RequestEnum.JalberexOtsEnde)
			{
				schnittstelle = RequestEnum.JalberexOts;
			}
			else if (request >= RequestEnum.JalberexTransferMonitor && request <= RequestEnum.JalberexTransferMonitorEnde)
			{
				schnittstelle = RequestEnum.JalberexTransferMonitor;
			}
			else if (request >= RequestEnum.JalberexDft && request <= RequestEnum.JalberexDftEnde)
			{
				schnittstelle = RequestEnum.JalberexDft;
			}
			else if (request >= RequestEnum.JalberexVmf && request <= RequestEnum.JalberexVmfEnde)
			{
				schnittstelle = RequestEnum.JalberexVmf;
			}
			else if (request >= RequestEnum.JalberexAoc && request <= RequestEnum.JalberexAocEnde)
			{
				schnittstelle = RequestEnum.JalberexAoc;
			}
			else if (request >= RequestEnum.JalberexDhs && request <= RequestEnum.JalberexDhsEnde)
			{
				schnittstelle = RequestEnum.JalberexDhs;
			}
			else if (request >= RequestEnum.PSAValdaria && request <= RequestEnum.PSAValdariaEnde)
			{
				schnittstelle = RequestEnum.PSAValdaria;
			}
			else if (request >= RequestEnum.PSADdc && request <= RequestEnum.PSADdcEnde)
			{
				schnittstelle = RequestEnum.PSADdc;
			}
			else if (request >= RequestEnum.PSASpeeder && request <= RequestEnum.PSASpeederEnde)
			{
				schnittstelle = RequestEnum.PSASpeeder;
			}
			else if (request >= RequestEnum.NissanPrism && request <= RequestEnum.NissanPrismEnde)
			{
				schnittstelle = RequestEnum.NissanPrism;
			}
			else if (request >= RequestEnum.NissanSmit && request <= RequestEnum.NissanSmitEnde)
			{
				schnittstelle = RequestEnum.NissanSmit;
			}
			else if (request >= RequestEnum.Efa && request <= RequestEnum.EfaEnde)
			{
				schnittstelle = RequestEnum.Efa;
			}
			else if (request >= RequestEnum.ToyotaBridge && request <= RequestEnum.ToyotaBridgeEnde)
			{
				schnittstelle = RequestEnum.ToyotaBridge;
			}
			else if (request >= RequestEnum.FordDataHub && request <= RequestEnum.FordDataHubEnde)
			{
				schnittstelle = RequestEnum.FordDataHub;
			}
			else if (request >= RequestEnum.Parex && request <= RequestEnum.ParexEnde)
			{
				schnittstelle = RequestEnum.Parex;
			}
			else if (request >= RequestEnum.NextTeilekatalog && request <= RequestEnum.NextTeilekatalogEnde)
			{
				schnittstelle = RequestEnum.NextTeilekatalog;
			}
			else if (request >= RequestEnum.DataAccess && request <= RequestEnum.DataAccessEnde)
			{
				schnittstelle = RequestEnum.DataAccess;
			}
			else if (request >= RequestEnum.Microcat && request <= RequestEnum.MicrocatEnde)
			{
				schnittstelle = RequestEnum.Microcat;
			}
			else if (request >= RequestEnum.Ppfs && request <= RequestEnum.PpfsEnde)
			{
				schnittstelle = RequestEnum.Ppfs;
			}
			else if (request >= RequestEnum.Dat && request <= RequestEnum.DatEnde)
			{
				schnittstelle = RequestEnum.Dat;
			}
			else if (request >= RequestEnum.SchnittstellenKonfiguration && request <= RequestEnum.SchnittstellenKonfigurationEnde)
			{
				schnittstelle = RequestEnum.SchnittstellenKonfiguration;
			}
			else if (request >= RequestEnum.Herstellerimport && request <= RequestEnum.HerstellerimportEnde)
			{
				schnittstelle = RequestEnum.Herstellerimport;
			}
			else if (request >= RequestEnum.Scheduler && request <= RequestEnum.SchedulerEnde)
			{
				schnittstelle = RequestEnum.Scheduler;
			}
			else if (request >= RequestEnum.Zeiterfassung && request <= RequestEnum.ZeiterfassungEnde)
			{
				schnittstelle = RequestEnum.Zeiterfassung;
			}
			else if (request >= RequestEnum.Terminplaner && request <= RequestEnum.TerminplanerEnde)
			{
				schnittstelle = RequestEnum.Terminplaner;
			}
			else if (request >= RequestEnum.Reifenlager && request <= RequestEnum.ReifenlagerEnde)
			{
				schnittstelle = RequestEnum.Reifenlager;
			}
			else if (request.HasAttribute<HerstellerRequestAttribute>() || request.HasAttribute<NonUIPropertyAttribute>())
			{
				// Hier nichts tun beispielsweise für MPO-ENUMs u.a.
			}

			// The attribute branch above changes nothing, so a value outside all ranges returns
			// Unbekannt whether or not it carries those attributes.
			return schnittstelle;
		}

		/// <summary>
		/// Ermittelt anhand der Beschreibung einen Request.
		/// </summary>
		/// <param name="requestDescription">Beschreibung des Requests</param>
		/// <returns>Schnittstelle zum Request</returns>
		public static RequestEnum GetSchnittstelle(this string requestDescription)
		{
			// Stays Unbekannt when no description matches, and that value still goes through the
			// range mapping at the end.
			RequestEnum request = RequestEnum.Unbekannt;

			// Enum.GetValues returns members in ascending order of their underlying values (by
			// unsigned magnitude). If several members share a description, the one with the lowest
			// value wins. Each call reads every member's description afresh.
			foreach (RequestEnum r in Enum.GetValues(typeof(RequestEnum)).Cast<RequestEnum>())
			{
				// The comparison ignores case under the current culture, so input in lower case
				// matches a description written in upper case.
				if (requestDescription.StringEquals(r.GetDescription(), StringComparison.CurrentCultureIgnoreCase))
				{
					request = r;
					break;
				}
			}
			// Returns the interface of the matched request, not the request itself. A description
			// that names an interface base member maps to that member, because each base value
			// opens its own range.
			return request.GetSchnittstelle();
		}

		/// <summary>
		/// Gibt zu einem Request den dazugehörenden Hersteller zurück.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static RequestEnum GetHersteller(this RequestEnum request)
		{
			// Also inclusive enum ranges, so this depends on declaration order in the same way.
			// The Jalberex range ends at JalberexEnde, so members added after it are not included.
			if (request >= RequestEnum.Wb && request <= RequestEnum.WbEnde)
				return RequestEnum.Wb;
			// Tested after the Wb range, so a value inside both ranges would return Wb.
			if (request >= RequestEnum.Jalberex && request <= RequestEnum.JalberexEnde)
				return RequestEnum.Jalberex;

			// Both arms of the conditional give Unbekannt, so every value outside the two ranges
			// yields Unbekannt regardless of the attribute.
			return request.HasAttribute<NonUIPropertyAttribute>() == false ?
				RequestEnum.Unbekannt : RequestEnum.Unbekannt;
		}

		/// <summary>
		/// Gibt die Anforderung zu einem Request zurück. Das sind im Normalfall alle Enum-Werte,
		/// die eine Beschreibung haben.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static string GetAnforderung(this RequestEnum request)
		{
			var anforderung = request.GetDescription();
			// A description identical to the member's own name counts as no request text. For
			// example, a member Foo whose description reads Foo gives an empty string.
			if (anforderung.StringEquals(request.ToString()))
			{
				anforderung = string.Empty;
			}
			return anforderung;
		}

		/// <summary>
		/// Gibt zu einem Request den dazugehörenden Schnittstellenabschnitt aus der sp_schnittstellen.ini zurück.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static SServiceIniSectionEnum ToSServiceSection(this RequestEnum request)
		{
			var section = SServiceIniSectionEnum.Unbekannt;
			// The section is taken from the interface, not from the request, so all requests
			// within one interface range share the section stored on the interface's base member.
			var schnittstelle = request.GetSchnittstelle();
			// Without this attribute on the interface member the result stays Unbekannt, and no
			// reflection lookup is done.
			if (schnittstelle.HasAttribute<SchnittstelleRequestAttribute>())
			{
				// For a value with no named member, ToString gives its number, and GetField finds
				// no field for that name; this is why the null check follows.
				var fieldInfo = typeof(RequestEnum).GetField(schnittstelle.ToString());
				if (fieldInfo != null)
				{
					// Inherited attributes are not searched. If several are present, only the
					// first is used. A null SServiceIniSection leaves the result Unbekannt.
					SchnittstelleRequestAttribute att = fieldInfo.GetCustomAttributes(typeof(SchnittstelleRequestAttribute), false).Cast<SchnittstelleRequestAttribute>().FirstOrDefault();
					if (att != null && att.SServiceIniSection.HasValue)
					{
						section = att.SServiceIniSection.Value;
					}
				}
			}
			return section;
		}

		/// <summary>
		/// Gibt die Standard-Empfangsportnummer zu der Schnittstelle.
		/// </summary>
		/// <param name="schnittstelle"></param>
		/// <returns></returns>
		public static int GetDefaultEmpfangenPort(this RequestEnum schnittstelle)
		{
			// Unkonfiguriert is returned for every value that has no case below, including
			// specific request values. The result is the underlying number of the matching
			// DefaultListenPortEnum member.
			var empfangPort = (int)DefaultListenPortEnum.Unkonfiguriert;

			#region Ports-Jalberex

			// CallService, Wb3000, JalberexDis, Ppfs, Dat, SchnittstellenKonfiguration, Scheduler,
			// Zeiterfassung, Terminplaner and Reifenlager have no case, so they get Unkonfiguriert
			// too.
			switch (schnittstelle)
			{
				case RequestEnum.JalberexDialogys:
					empfangPort = (int)DefaultListenPortEnum.JalberexDialogys;
					break;

				case RequestEnum.JalberexBvm:
					empfangPort = (int)DefaultListenPortEnum.JalberexBvm;
					break;

				case RequestEnum.JalberexHap:
					empfangPort = (int)DefaultListenPortEnum.JalberexHap;
					break;

				case RequestEnum.JalberexRep:
					empfangPort = (int)DefaultListenPortEnum.JalberexRep;
					break;

				case RequestEnum.JalberexMpo:
					empfangPort = (int)DefaultListenPortEnum.JalberexMpo;
					break;

				case RequestEnum.JalberexRim:
					empfangPort = (int)DefaultListenPortEnum.JalberexRim;
					break;

				case RequestEnum.JalberexParts:
					empfangPort = (int)DefaultListenPortEnum.JalberexParts;
					break;

				case RequestEnum.JalberexTransfer:
					empfangPort = (int)DefaultListenPortEnum.JalberexTransfer;
					break;

				case RequestEnum.JalberexOts:
					empfangPort = (int)DefaultListenPortEnum.JalberexOts;
					break;

				case RequestEnum.JalberexTransferMonitor:
					empfangPort = (int)DefaultListenPortEnum.JalberexTransferMonitor;
					break;

				case RequestEnum.JalberexDft:
					empfangPort = (int)DefaultListenPortEnum.JalberexDft;
					break;

				case RequestEnum.JalberexVmf:
					empfangPort = (int)DefaultListenPortEnum.JalberexVmf;
					break;

				case RequestEnum.JalberexAoc:
					empfangPort = (int)DefaultListenPortEnum.JalberexAoc;
					break;

				case RequestEnum.JalberexDhs:
					empfangPort = (int)DefaultListenPortEnum.JalberexDhs;
					break;

				case RequestEnum.PSAValdaria:
					empfangPort = (int)DefaultListenPortEnum.PsaValdaRia;
					break;

				case RequestEnum.PSADdc:
					empfangPort = (int)DefaultListenPortEnum.PsaDdc;
					break;

				case RequestEnum.PSASpeeder:
					empfangPort = (int)DefaultListenPortEnum.PsaSpeeder;
					break;

				case RequestEnum.NissanPrism:
					empfangPort = (int)DefaultListenPortEnum.NissanPrism;
					break;

				case RequestEnum.NissanSmit:
					empfangPort = (int)DefaultListenPortEnum.NissanSmit;
					break;

				case RequestEnum.Efa:
					empfangPort = (int)DefaultListenPortEnum.Efa;
					break;

				case RequestEnum.Parex:
					empfangPort = (int)DefaultListenPortEnum.Parex;
					break;

				case RequestEnum.NextTeilekatalog:
					empfangPort = (int)DefaultListenPortEnum.NextTeilekatalog;
					break;

				case RequestEnum.ToyotaBridge:
					empfangPort = (int)DefaultListenPortEnum.ToyotaBridge;
					break;

				case RequestEnum.FordDataHub:
					empfangPort = (int)DefaultListenPortEnum.FordDataHub;
					break;

				case RequestEnum.DataAccess:
					empfangPort = (int)DefaultListenPortEnum.DataAccess;
					break;

				case RequestEnum.Microcat:
					empfangPort = (int)DefaultListenPortEnum.Microcat;
					break;

				case RequestEnum.Herstellerimport:
					empfangPort = (int)DefaultListenPortEnum.Herstellerimport;
					break;

				case RequestEnum.Dispatcher:
					empfangPort = (int)DefaultListenPortEnum.Dispatcher;
					break;
			}

			#endregion

			return empfangPort;
		}

		/// <summary>
		/// Gibt die Standard-Sendeportnummer zu der Schnittstelle.
		/// </summary>
		/// <param name="schnittstelle"></param>
		/// <returns></returns>
		public static int GetDefaultSendenPort(this RequestEnum schnittstelle)
		{
			#region Ports-Jalberex

			// Only JalberexBvm and JalberexRep have a send port (8209, shared); every other
			// interface ends at the return of 0. The listed cases have no effect beyond naming the
			// interfaces.
			switch (schnittstelle)
			{
				case RequestEnum.JalberexBvm:
				case RequestEnum.JalberexRep:
					{
						return 8209;
					}
				case RequestEnum.Dispatcher: break;
				case RequestEnum.CallService: break;
				case RequestEnum.Wb3000: break;
				case RequestEnum.JalberexDis: break;
				case RequestEnum.JalberexDialogys: break;
				case RequestEnum.JalberexRim: break;
				case RequestEnum.JalberexTransfer: break;
				case RequestEnum.JalberexHap: break;
				case RequestEnum.JalberexParts: break;
				case RequestEnum.JalberexMpo: break;
				case RequestEnum.JalberexOts: break;
				case RequestEnum.JalberexTransferMonitor: break;
				case RequestEnum.JalberexDft: break;
				case RequestEnum.JalberexVmf: break;
				case RequestEnum.JalberexAoc: break;
				case RequestEnum.JalberexDhs: break;
				case RequestEnum.PSAValdaria: break;
				case RequestEnum.PSADdc: break;
				case RequestEnum.PSASpeeder: break;
				case RequestEnum.ToyotaBridge: break;
				case RequestEnum.NissanPrism: break;
				case RequestEnum.NissanSmit: break;
				case RequestEnum.FordDataHub: break;
				case RequestEnum.Efa: break;
				case RequestEnum.Parex: break;
				case RequestEnum.Microcat: break;
				case RequestEnum.Ppfs: break;
				case RequestEnum.Scheduler: break;
				case RequestEnum.NextTeilekatalog: break;
				case RequestEnum.Herstellerimport: break;
				default: break;
			}

			#endregion

			return 0;
		}

		/// <summary>
		/// Gibt eine Beschreibung für Wartezeiten abhängig von der Schnittstelle zurück
		/// </summary>
		/// <param name="requestId"></param>
		/// <returns></returns>
		public static string GetWartenDescription(this RequestEnum requestId)
		{
			// Fallback text for every value without a case, which includes all interface base
			// values.
			string wartenDescription = "Ein Hintergrundprozess wird ausgeführt...";

			// Unlike the port methods, these cases name individual requests rather than
			// interfaces. Several requests share a text; for example, DruckDokument and DruckSerie
			// both report printing.
			switch (requestId)
			{
				case RequestEnum.JalberexBvmRequest:               wartenDescription = "Fahrzeug-Technikdaten werden abgerufen ...";     break;
				case RequestEnum.JalberexRepRequest:               wartenDescription = "Die Jalberex-REP-Abfrage wird ausgeführt ...";    break;
				case RequestEnum.DruckDokument:                   wartenDescription = "Das Dokument wird gedruckt ...";                 break;
				case RequestEnum.DruckSerie:                      wartenDescription = "Das Dokument wird gedruckt ...";                 break;
				case RequestEnum.Wb3000ExportCustomer:            wartenDescription = "Kunden werden gelesen ...";                      break;
				case RequestEnum.Wb3000GetOrder:                  wartenDescription = "Aufträge werden gelesen ...";                    break;
				case RequestEnum.Wb3000ExportOrder:               wartenDescription = "Aufträge werden gelesen ...";                    break;
				case RequestEnum.Wb3000AuftragSuche:              wartenDescription = "Suche läuft ...";                                break;
				case RequestEnum.AuftragSuche:                    wartenDescription = "Suche läuft ...";                                break;
				case RequestEnum.Wb3000UpdateOrder:               wartenDescription = "Auftrag wird aktualisiert ...";                  break;
				case RequestEnum.NextTeilekatalogSenden:          wartenDescription = "Warte auf Übertragung des Auftrags an Teilekatalog ...";     break;
				case RequestEnum.NextTeilekatalogEmpfangen:       wartenDescription = "Warte auf Übertragung des Auftrags aus Teilekatalog ...";     break;
				case RequestEnum.JalberexOtsGetOts:                wartenDescription = "OTS-Informationen abrufen ..."; break;
				case RequestEnum.JalberexOtsGetPositionen:         wartenDescription = "OTS-Informationen abrufen ..."; break;
			}
					   
			return wartenDescription;
		}

		/// <summary>
		/// Gibt den Dateianhangsnamen zur angegebenen Requestart zurück
		/// </summary>
		/// <param name="requestId"></param>
		/// <returns></returns>
		public static string GetRequestFileName(this RequestEnum requestId)
		{
			// Builds a name of the form machine_yyyyMMdd_HHmmss.fff_processid_description.000.xml.
			// The parts are appended in this fixed order.
			StringBuilder dateiname = new StringBuilder();

			dateiname.AppendFormat("{0}_", LoginProvider.GetMachineName());
			// The timestamp comes from DateTimeProvider with millisecond precision. Combined with
			// the process id, it separates files written by different processes on the same
			// machine.
			dateiname.AppendFormat("{0:yyyyMMdd_HHmmss.fff}_{1}", DateTimeProvider.Now(), Process.GetCurrentProcess().Id);

			// Unbekannt gets no description part. It yields machine_timestamp_processid.000.xml
			// instead of ending in _description.000.xml.
			if (requestId != RequestEnum.Unbekannt)
			{
				dateiname.AppendFormat("_{0}", requestId.GetDescription());
			}

			// The suffix is appended in every case, whether or not a description was added.
			dateiname.Append(".000.xml");

			return dateiname.ToString();
		}
	}
}

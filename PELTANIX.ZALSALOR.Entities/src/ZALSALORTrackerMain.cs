/*
 * Holds one tracking record serialized under the contract name TrackerMain rather than the class
 * name, so renaming the class leaves the wire name unchanged. The Custom attribute repeats that
 * same name.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
	{
	[DataContract(Name = "TrackerMain", Namespace = "http://www.vendor.example")]
	[Custom("TrackerMain", "TrackerMain")]
	public class ZALSALORTrackerMain : BaseEntity
		{
		[DataMember]
		public string UserActivityID { get; set; }

		[DataMember]
		public string PageName { get; set; }

		[DataMember]
		public string Location { get; set; }

		[DataMember]
		public string Language { get; set; }

		[DataMember]
		public string Browser { get; set; }

		[DataMember]
		public string PageUrl { get; set; }

		[DataMember]
		public string OsType { get; set; }

		[DataMember]
		public string IpAddress { get; set; }

		[DataMember]
		public string ExtraInfo { get; set; }

		/// <summary>
		/// Not nullable, so an unset date is sent as DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime TrackDate { get; set; }

		[DataMember]
		public string DeviceType { get; set; }

		[DataMember]
		public string AppName { get; set; }

		[DataMember]
		public string TrackingID { get; set; }

		[DataMember]
		public string DomainName { get; set; }

		/// <summary>
		/// DllandClassName and TrackingDll are free strings, and nothing here checks their format.
		/// </summary>
		[DataMember]
		public string DllandClassName { get; set; }

		[DataMember]
		public string TrackingDll { get; set; }

		/// <summary>
		/// Nullable, so unset stays distinct from false.
		/// </summary>
		[DataMember]
		public bool? ISCustomTracking { get; set; }

		[DataMember]
		public string HostName { get; set; }

		/// <summary>
		/// Port numbers are plain ints, so an unset port reads as zero.
		/// </summary>
		[DataMember]
		public int SourcePortNo { get; set; }

		[DataMember]
		public string DestinationIPAddress { get; set; }

		[DataMember]
		public int DestinationPortNo { get; set; }

		[DataMember]
		public string EventType { get; set; }

		[DataMember]
		public string SubType { get; set; }

		[DataMember]
		public string OrderedPair { get; set; }

		[DataMember]
		public string ScreenType { get; set; }
		}
	}

/*
 * Round-trips entity objects through DataContractSerializer and checks that their values, nested
 * objects and lists come back, that two list wrappers export under distinct contract names, and
 * how a bill group name is shortened for display. RoundTrip serializes to a MemoryStream, rewinds
 * it and reads a new object of the same type, so each check compares a fresh copy with the values
 * set before it.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Entities;
using Xunit;

namespace Entities.Tests
{
    public class EntityTests
    {
        [Fact]
        public void AgentWithContactAndCompanyRoundTrips()
        {
            // 002's Agent on 001's AgentMain/AgentBase; AgentBase's constructor gives it a CompanyBase.
            var agent = new Agent { AgentID = 42, AgentCode = "AG042", FullName = "Dana Reyes", IsAgency = true };
            agent.CommunicationInfo = new AddressContact
            {
                FirstName = "Dana",
                LastName = "Reyes",
                AddressList = new List<Address> { new Address { AddressLine1 = "12 Elm St", City = "Springfield", ZipCode = "01101" } }
            };

            // T is inferred as Agent, so the serializer is built for the concrete type that was
            // filled in.
            Agent copy = RoundTrip(agent);

            Assert.Equal(42, copy.AgentID);
            Assert.Equal("AG042", copy.AgentCode);
            Assert.Equal("Dana Reyes", copy.FullName);
            Assert.True(copy.IsAgency);
            // IsType passes only for exactly CompanyBase, not for a type derived from it.
            Assert.IsType<CompanyBase>(copy.Company);
            Assert.Equal("Reyes", copy.CommunicationInfo.LastName);
            // Assert.Single fails unless the list holds exactly one address, and it returns that
            // address for the City check.
            Assert.Equal("Springfield", Assert.Single(copy.CommunicationInfo.AddressList).City);
        }

        [Fact]
        public void ListWrappersAffiliatesAgentAndHierarchysChannelSurviveTheDataContract()
        {
            var tiers = RoundTrip(new Tiers { TierList = new List<Tier> { new Tier { TierID = 3, TierName = "Gold" } } });
            var options = RoundTrip(new ScheduleOptions { ScheduleOptionList = new List<ScheduleOption> { new ScheduleOption { ScheduleOptionID = 9 } } });
            var affiliate = RoundTrip(new Affiliate { AffiliateID = 5, Agent = new AgentBase { AgentCode = "AG005" } });

            Assert.Equal("Gold", Assert.Single(tiers.TierList).TierName);
            Assert.Equal(9, Assert.Single(options.ScheduleOptionList).ScheduleOptionID);
            Assert.Equal("AG005", affiliate.Agent.AgentCode);

            // Set through the base type, as code that holds an OverrideHierarchyBase does.
            OverrideHierarchyBase hierarchy = new OverrideHierarchy();
            hierarchy.ChannelID = 4;
            hierarchy.ChannelName = "Retail";
            // The cast makes T OverrideHierarchy, so the serializer is built for the runtime type
            // rather than for the base type the variable holds.
            OverrideHierarchy hierarchyCopy = RoundTrip((OverrideHierarchy)hierarchy);
            Assert.Equal(4, hierarchyCopy.ChannelID);
            Assert.Equal("Retail", hierarchyCopy.ChannelName);

            // Two list wrappers under one contract name can't stand in one service's metadata.
            var exporter = new XsdDataContractExporter();
            // No assertion follows: the test fails only if Export throws, as the exporter does
            // when two types map to one contract name.
            exporter.Export(new[] { typeof(StateFeeDetails), typeof(StateProductClassLOAs) });
        }

        private static T RoundTrip<T>(T entity)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, entity);
                // The stream is rewound after writing; without it ReadObject would start at the
                // end and find no object.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        /// <summary>
        /// A longer name is cut to its first three characters, a shorter one is kept whole, and
        /// null gives an empty string rather than null.
        /// </summary>
        [Theory]
        [InlineData("Northwind", "Nor")]
        [InlineData("AB", "AB")]
        [InlineData(null, "")]
        public void BillGroupNameForDisplayIsFirstThreeCharacters(string name, string expected)
        {
            var billGroup = new ApplySuspenseBillGroupAndDescriptionMain { BillGroupName = name };

            Assert.Equal(expected, billGroup.BillGroupNameForDisplay);
        }
    }
}

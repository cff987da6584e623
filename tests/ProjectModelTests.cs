/*
 * Exercises GTTResourceAllocator with a null screen, and FeedbackAction.Generate with a
 * StringWriter. Each allocator test uses a fresh allocator and traces its counters. Automatic IDs
 * count up from 1. A preferred ID is kept when free and otherwise replaced by the lowest free one.
 * Identical bitmap or font requests return the same object. Touch regions use a separate slot
 * space that runs out.
 */
using RALVAVEL;
using RALVAVEL.Project.Common;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ID rules of the project's resource allocator and the script lines of the actions (RALVAVEL.Project.Common).
    /// No WPF type is needed at run time, so no screen or project is made: the allocator keys its
    /// bitmaps by (screen, name) only.
    /// </summary>
    public class ProjectModelTests
    {
        [Fact]
        public void AutomaticIdsStartAtOneAndCountUp()
        {
            var allocator = new GTTResourceAllocator(null);
            Assert.Equal(1, allocator.AllocateResource(eObjectType.Slider, null, 0).ID);
            Assert.Equal(2, allocator.AllocateResource(eObjectType.EventGraph, null).ID);
        }

        [Fact]
        public void AutoSentinelFromMinusOneIsNotTakenAsAnId()
        {
            // Elements pass their "Auto" -1 as (ushort)-1.
            var allocator = new GTTResourceAllocator(null);
            // unchecked is needed because -1 does not fit a ushort. The cast gives 65535, which
            // the allocator treats as no preference, so the result is the first automatic ID.
            Assert.Equal(1, allocator.AllocateResource(eObjectType.Slider, null, unchecked((ushort)-1)).ID);
        }

        [Fact]
        public void PreferredIdIsKeptAndSkippedByAutomaticOnes()
        {
            var allocator = new GTTResourceAllocator(null);
            Assert.Equal(1, allocator.AllocateResource(eObjectType.Slider, null, 1).ID);
            // The bitmap gets 2, not 1: automatic bitmap IDs skip the 1 already taken by the
            // slider's preferred ID.
            Assert.Equal(2, allocator.AllocateBitmap(null, "a.bmp").ID);
        }

        [Fact]
        public void PreferredIdAlreadyGivenOutGetsTheLowestFreeOne()
        {
            var allocator = new GTTResourceAllocator(null);
            allocator.AllocateResource(eObjectType.Slider, null, 3);
            // The slider already holds 3, so the gauge falls back to the lowest free ID, 1.
            Assert.Equal(1, allocator.AllocateResource(eObjectType.GTT25Gauge, null, 3).ID);
        }

        [Fact]
        public void SameBitmapTwiceGivesOneToken()
        {
            var allocator = new GTTResourceAllocator(null);
            var first = allocator.AllocateBitmap(null, "Button_1_up.bmp", 0);
            Assert.Same(first, allocator.AllocateBitmap(null, "Button_1_up.bmp", 0));
            Assert.NotEqual(first.ID, allocator.AllocateBitmap(null, "Button_1_down.bmp", 0).ID);
        }

        [Fact]
        public void NoFontNameGivesNoFontAndOneFontIsSharedOnAScreen()
        {
            var allocator = new GTTResourceAllocator(null);
            // A null font name returns a token with ID 0 rather than null, and no ID is used up,
            // since the first real font then gets 1.
            Assert.Equal(0, allocator.RequestFont(null, null).ID);
            var font = allocator.RequestFont(null, "Fonts\\a.ttf");
            Assert.Equal(1, font.ID);
            Assert.Same(font, allocator.RequestFont(null, "Fonts\\a.ttf"));
        }

        [Fact]
        public void TouchRegionsAreNumberedApartFromZeroAndRunOut()
        {
            var allocator = new GTTResourceAllocator(null);
            allocator.AllocateResource(eObjectType.Slider, null, 0);
            // The slider holds resource ID 1, yet the first region gets slot 0, so regions are
            // numbered in their own space.
            Assert.Equal(0, allocator.AllocateRegion(null, -1).SlotID);
            Assert.Equal(5, allocator.AllocateRegion(null, 5).SlotID);
            Assert.Equal(1, allocator.AllocateRegion(null, 5).SlotID);
            // Slots 0, 1 and 5 are in use, and 253 more make 256 in all. After that,
            // AllocateRegion returns null instead of a slot.
            for (int i = 0; i < 253; i++)
                allocator.AllocateRegion(null, -1);
            Assert.Null(allocator.AllocateRegion(null, -1));
        }

        [Fact]
        public void FeedbackWritesOneLineForTheDevicesItUses()
        {
            // One feedback action carries both buzzer and motor (a rev 101 button's settings).
            var both = new System.IO.StringWriter();
            new FeedbackAction() { UseBuzzer = true, UseMotor = true, Frequency = 400, Duration = 100 }.Generate(both);
            Assert.Equal("ActivateMotorBuzzer(400,100);", both.ToString().Trim());
            var motor = new System.IO.StringWriter();
            new FeedbackAction() { UseMotor = true }.Generate(motor);
            // With Frequency and Duration left unset, the motor-only line carries 500,500.
            Assert.Equal("SetMotor(500,500);", motor.ToString().Trim());
            var none = new System.IO.StringWriter();
            new FeedbackAction().Generate(none);
            // With no device selected, Generate writes nothing, not even a line break, which is
            // why this output is compared untrimmed.
            Assert.Equal("", none.ToString());
        }
    }
}

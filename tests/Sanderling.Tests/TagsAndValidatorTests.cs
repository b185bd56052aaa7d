/*
 * Tests the genre tag lookups and the form validator's rules. Each validator test tags a control
 * with the name its messages use and registers it under a rule. It then calls ValidateControls and
 * reads HasErrors and GetErrorMessage, which reflect the latest run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Sanderling.Tests
{
    public class TagsAndValidatorTests
    {
        [Fact]
        public void TagLookupsAreExactByNameAndIdButMatchIgnoresCase()
        {
            Assert.Equal(0, Tags.GetID("Alternative"));
            // Lookup by name is case-sensitive, and an unknown name gives -1 rather than throwing.
            Assert.Equal(-1, Tags.GetID("alternative"));
            Assert.Equal(-1, Tags.GetID("No Such Genre"));
            Assert.Equal("Alternative Country", Tags.GetTagText(1));
            // Unlike GetID, an unknown id throws.
            Assert.Throws<KeyNotFoundException>(() => Tags.GetTagText(-5));
            Assert.Equal("Rock", Tags.GetMatch("rOCK"));
            // GetMatch ignores case but needs the whole name, so "rocks" finds nothing.
            Assert.Null(Tags.GetMatch("rocks"));
        }

        [Theory]
        [InlineData("Title", "", ValidationType.NonEmpty, "Title must not be empty")]
        [InlineData("Title", "a/b", ValidationType.IllegalChars, "Title must not contain illegal characters")]
        [InlineData("Email", "ann@", ValidationType.ValidEmail, "Email must be a valid email address")]
        [InlineData("Password", "12345", ValidationType.MinCharsEquals6, "Password must be at least 6 characters")]
        [InlineData("Password", "1234567890123456", ValidationType.MaxCharsEquals15, "Password must be no more than 15 characters")]
        [InlineData("Password", "123 456", ValidationType.NoSpaces, "Password must not contain any spaces")]
        public void EachRuleRejectsWithItsMessage(string name, string text, ValidationType rule, string message)
        {
            var validator = new ControlValueValidator();
            var box = new TextBox { Tag = name, Text = text };
            validator.AddControl(box, rule);
            validator.ValidateControls(null);
            Assert.True(validator.HasErrors());
            // StartsWith lets the message carry text after the rule's own wording.
            Assert.StartsWith(message, validator.GetErrorMessage());

            // A single value passes every rule above: it is non-empty, has no slash or space, is
            // an email, and is 12 characters, within 6 to 15.
            box.Text = "abcdef@x.org";
            validator.ValidateControls(null);
            Assert.False(validator.HasErrors());
        }

        [Fact]
        public void YearMustBeListedAndTagsPanelNeedsAChild()
        {
            var validator = new ControlValueValidator();
            var year = new ComboBox { Tag = "Year" };
            year.Items.AddRange(new object[] { "2001", "2002" });
            var tags = new Panel { Tag = "Tags" };
            validator.AddControl(year, ValidationType.OptionalContainsValue);
            validator.AddControl(tags, ValidationType.ContainsOneOrMoreChildren);

            year.Text = "1850";
            validator.ValidateControls(null);
            // "1850" is not among the items, so the year is rejected.
            Assert.Equal("Year must contain a valid value", validator.GetErrorMessage());

            year.Text = "";
            // An empty year passes the optional rule, so only the childless Tags panel is
            // reported.
            validator.ValidateControls(null);
            Assert.Equal("You must enter one or more values for Tags", validator.GetErrorMessage());

            // Any child control satisfies the rule.
            tags.Controls.Add(new Label());
            validator.ValidateControls(null);
            Assert.False(validator.HasErrors());
        }
    }
}

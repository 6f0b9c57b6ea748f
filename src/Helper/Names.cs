/*
 * Holds two public static arrays of display names, one for cats and one for mice, fixed at type
 * initialization.
 */
namespace NeuralChase.Helper
{
    public static class Names
    {
        /// <summary>
        /// The cat list has 11 entries, so valid indices run from 0 to 10; the mouse list below has
        /// 53, indices 0 to 52.
        /// </summary>
        public static string[] CatNames = { "Harley Davidson", "Speed King", "Ducan User", "Kika", "Widget", "Artemis", "Clawer", "Zigernat", "Kitler", "Kitbull", "Slepi Balavac" };
        public static string[] MouseNames = { "Abby", "Adele", "Aero", "Albert", "Alfonso", "Allegra", "Anabell", "Andromeda", "Angeles", "Angelina", "Apollo", "Applecheeks", "Atlas", "Baby", "Bambi", "Bandit", "Bart", "Bebe Le Rue", "Beckham", "Bee", "Belle", "Binker", "Blizzard", "Bridgett", "Britney", "Bubbles", "Burberry", "Burt", "Buster", "Cadbury", "Caesar", "Casandra", "Cashew", "Chantal", "Charles", "Charlie", "Cheko", "Cherry", "Chester", "Chip", "Chloe", "Choco", "Chuck Norris", "Cinderella", "Cleopatra", "Clover", "Clyde", "Coco", "Cocoa", "Coconut", "Columbia", "Cookie", "Nikolica"};
    }
}

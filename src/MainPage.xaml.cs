/*
 * Runs a pass-and-play Truth or Dare round on one page. SET parses the player count into noplay
 * and unlocks Play. Play draws a random player from 1 to noplay and reopens the Truth/Dare choice
 * and Show. Show draws a random entry from the chosen list, displays it and closes the turn again
 * until the next Play. RESET relocks Play and frees the count for a new SET, and the remaining
 * buttons only show fixed message boxes. Every random draw goes through RandomNumber, so its
 * exclusive upper bound sets the index ranges used by Play and Show.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
namespace TruthorDare_1._1
{
    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Player count from the last SET; it stays 0 until SET assigns it and keeps its old value
        /// after RESET. Play, its only reader, is disabled until a SET that reaches the valid
        /// branch, so Play reads it only when it is at least 1.
        /// </summary>
        int noplay;
        public MainPage()
        {
             InitializeComponent();
            // Play starts disabled so that no turn can be drawn before SET has stored a valid
            // count in noplay.
            button3.IsEnabled = false;

            
        }

        /// <summary>
        /// SET handler: turns the text box into the player count. Only a whole number of at least 1
        /// locks the box and enables Play. Any other input leaves both as they were and shows the
        /// same message, so Play stays disabled after a failed SET at startup or after RESET.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty text box throws here, as letters do, and the catch below shows the
                // message.
                noplay = Convert.ToInt32(textBox1.Text);
                // Zero and negative numbers parse without an exception, so they need this separate
                // check. noplay already holds the bad value here, but Play is still disabled, so
                // nothing reads it.
                if (noplay < 1)
                {
                    MessageBox.Show("Please enter a valid number ");
                    return;
                }
                // Locking the box keeps the count that Play uses equal to the text shown, and
                // pressing SET again just re-reads the same value; only RESET unlocks it.
                textBox1.IsReadOnly = true;
                button3.IsEnabled = true;
            }
             catch(Exception)
             {
                 // Convert.ToInt32 throws FormatException for empty or non-numeric text and
                 // OverflowException for values beyond the int range, such as 99999999999. Both
                 // land here before noplay is assigned, so the previous state stays as it was.
                 MessageBox.Show("Please enter a valid number ");
             }
        }


        /// <summary>
        /// Returns an integer from min up to but not including max, so (0, 4) gives 0 to 3, and
        /// builds a fresh Random on each call. Random.Next throws ArgumentOutOfRangeException if
        /// min exceeds max, and returns min when they are equal. Play and Show rely on this
        /// exclusive bound to match their player and array ranges.
        /// </summary>
        private int RandomNumber(int min, int max)
        {
            Random random = new Random();
            return random.Next(min, max);

        }

        /// <summary>
        /// About button: shows a fixed message box and changes no game state.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Application Name : TruthOrDare for 'Mango'\n Version : 1.1 \n Author : Jane Doe \n Support : support@mail.example");
        }

        /// <summary>
        /// RESET handler: unlocks and clears the count box and disables Play, so a new turn needs a
        /// fresh successful SET. It leaves noplay, the current turn text and the Show controls as
        /// they are.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            textBox1.IsReadOnly = false;
            textBox1.Text = string.Empty;
            button3.IsEnabled = false;
           
        }

        /// <summary>
        /// Play handler: picks whose turn it is and opens the choice for that turn. Play is enabled
        /// only after a valid SET, so noplay is at least 1; with noplay = 1 the draw is always 0
        /// and the result is Player 1.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
             // The upper bound is exclusive, so drawing 0 to noplay - 1 and adding 1 makes player
             // noplay reachable without overflowing at int.MaxValue. With noplay = 4 the result is 1 to 4.
             int player = RandomNumber(0,noplay)+1;
             // The number is shown 1-based, for example "Player 3's turn" for a draw of 2.
             textBlock1.Text = "Player " + player + "'s turn";
             // Clearing both choices and the previous question before re-enabling them makes each
             // turn start with nothing picked. Pressing Play again in the middle of a turn just
             // redraws the player.
             radioButton1.IsChecked = false;
             radioButton2.IsChecked = false;
             button5.IsEnabled = true;
             textBlock3.Text = string.Empty;
             radioButton1.IsEnabled = true;
             radioButton2.IsEnabled = true;
        }

        /// <summary>
        /// Show handler: draws a random entry from the list that matches the checked option, writes
        /// it to textBlock3, then closes the turn. Both arrays are local, so they are built anew on
        /// every click.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
           // Holds 70 questions, at indices 0 to 69, which is exactly the range RandomNumber(0,
           // 70) produces below. Adding or removing entries means that bound has to follow the new
           // count.
           string[] Truths = {
    "Have you ever lied for truth in Truth or Dare? "
                               ,
    "What's the stupidest crush you've had? "
                               ,
    "If you won 1,000,000 dollars in the lottery what would you do with the money? "
                               ,
    "What is your dream job? "
                               , 
    "If you could be a boy/girl for the day, would you and why?"
                               ,
    "If you only had 1 day to live, what would you do?"
                               ,
    "What super power would you like to have and why?"
                               ,     
    "What is the strangest dream you ever had?"
                               ,
 
        "Worst gift you have ever received? "
                               ,
                               
        "Name one person in the room you would least like to be stuck with on a desert island. Why?",
                               
        "If you could make one person in the room your slave for a day who would it be?",
                               
        "What is the meanest thing you've ever done?",
                               
        "Who was your first crush?",
                               
        "Have you ever cheated to win a game?",
                               
        "Have you ever said something out loud that you your were thinking without realizing you said it out loud? What was it?",
                               
        "Have you ever kissed a boy?",
                               
        "Worst birthday party gift you ever got?",
                               
        "What was your most embarrassing moment?",
                               
        "Who is the ugliest guy you've ever dated?",
                               
        "Have you ever had a crush on your friends boyfriend/girlfriend?",
                               
        "Have you ever stolen anything?",
                               
        "Have you ever talked behind the back of someone in the room?",
                               
        "What is one annoying habit of each person in the room?",
                               
        "Have you ever lied to a teacher and what was it about?",
                               
        "Worst grade you ever got on a paper?",
                               
        "Most embarrassing thing anyone has ever said to you?",
                               
        "Have you ever broken anything of someone else's and not told the person?",
                               
        "If you were on a deserted island what two people would you bring and why?",
                               
        "What is the most embarrassing thing that ever happened to you at the mall?",
                               
        "Who do you have a crush on?",
                               
        "What do you like the most about everyone in the room?",
                               
        "Have you ever fallen asleep in class?",
                               
        "Have you ever played sick because you didn't want to see a friend?",
                               
        "Do you sneak snacks when your Mom isn't looking?",
                               
        "Do you sleep with a nightlight?",
                               
        "Did you brush your teeth this morning?",
                               
        "If you were a movie star which one would it be? Act it out. ",
                               
        "Are you afraid of the dark?",
                               
        "Do you sleep with a stuffed animal or blankie?",
                               
        "What animal do you want and what would you name it?",
                               
        "What are you going to name your kids when you get married? How many?",
                               
        "What does your Mom do for you that she would do for a little kid? (Cut your meat, tie your shoes, etc.)",
                               
        "Have you ever got the giggles in an inappropriate place? Where and When?",
                               
        "If you had to choose between _________ and _________ who would you go out with? (Fill in blanks with friends names)",
                               
        "What is the funniest thing that has happened to you at school?",
                               
        "What little kids shows do you watch that no one knows about?",
                               
        "Have you ever walked in your sleep?",
                               
        "Who was the last note that you got from and what did it say? Read it aloud.",
                               
        "Have you ever gotten caught passing notes in class? Did the teacher read it out loud? ",
                               
        "Have you ever slipped and fallen at school?",
                               
        "Have you ever held hands with a boy/girl?",
                               
        "What was your last dream about?",
                               
        "If you had $100.00 what would you do with it?",
                               
        "If you could change one thing about yourself what would it be?",
                               
        "What's the dumbest thing you ever said or did around a boy you liked?",
                               
        "If your friends could change one thing about you what do you think it would be?",
                               
        "If you were an animal which one would you be? Why?",
                               
        "If you had to go down the street to the end of the block at midnight would you have to take a friend or could you do it by yourself?",
                               
        "Have you ever said something you wish you could take back? What was it?",
                               
        "Have you ever played ding-dong-ditch and gotten caught?",
                               
        "What are 3 things about you that no one in the room knows?",
                               
        "Would you go to school in a Minnie Mouse costume for $50.00?",
                               
        "Do you still play dress up?",
                               
        "Who is not your friend now that you wish was still your friend?",
                               
        "Do you still play Barbies?",
                               
        "What is your secret wish?",
                               
        "What was the worst day of your life?",
                               
        "What was the best day of your life?",
                               
        "Have you ever started a rumor about someone? What was it?",
                               
        "If you could have bought any special gift for a birthday party what would it be?"

    };

            // Dare is indexed 0 to 60 below (dareNumber - 70), so it must hold at least 61 entries.
            string[] Dare = {
        "Sit on the lap of the person on your right for the rest of the game!"
                               ,
                             "Pour a cup of ice cold or hot water on yourself outside "
                               ,

    "Stand outside with a sign that says ‘Honk if I'm Cute!’ "
                               ,
    "Jump on one leg for 20 seconds with both hands on your head. "
                               ,
    "Dance Crazy and shout Crazy"
                               ,
    "Run around wearing socks on your hands, pants for a shirt and a shirt for pant for a minute."
                               ,
    "Call your crush and say ‘I Hate you’."
                               ,
    "Stand in you front yard, wave and say 'Hi!' to everyone you see. "
                               ,
    "Call your crush and explain the rules of monopoly to him/her."
                               ,
 
        "Try licking your elbow while singing the alphabet ",
                               
        "Wrap yourself up in toilet paper and take a picture.",
                               
        "Prank call your crush and sing .. ‘I can't help falling in love with you’.",
                               
        "Go outside and check the mailbox.",
                               
        "You must ask the group for permission to use the bathroom for the rest of the night. ",
                               
        "Exchange a clothing item with the person on your right. ",
                               
        "Whenever someone says ‘like’ you must say ‘there you go again’ for the next hour. ",
                               
        "Dance crazy with no music.",
                               
        "For the duration of the game you must yell out exclamations randomly. ",
                               
        "Take the person on your right on a piggy back ride around the room. ",
                               
        "Go outside and tell the first person you see that you like/love/hate them. ",
                               
        "Have the person on your right do your hair any way they want and you have to keep it like that for the rest of the game.",
                               
        "Say ‘hippity hop’ after anything you or anyone says for the next 10 minutes.",
                               
        "Circle around each person in the room 5 times each.",
                               
        "Everything you say for the next 15 minutes must be sung to the tune of ‘Happy Birthday’.",
                               
        "Dance around the room singing a Hannah Montana song chosen by the person on your right.",
                               
        "Smell the feet of everyone in the room and rank them from best to worst.",
                               
        "Sing ‘I love you, you love me’ from Barney with all the motions.",
                               
        "Prank call your crush and ask his/her favorite color.",
                               
        "Skip down the street singing ‘Mary had a little lamb’.",
                               
        "Say the pledge of allegiance in your most un-favorite teachers voice. ",
                               
        "Eat a teaspoon of either mustard, soy sauce or hot sauce.",
                               
        "Eat a bite out of a sandwich made from each person choosing one ingredient to put on the sandwich.",
                               
        "Have the person to the left of you do your makeup ... blindfolded.",
                               
        "Stand on your head for 1 minute.",
                               
        "Find 3 stuffed animals and have a pretend tea party or birthday party.",
                               
        "Make up a new dance and teach it to the group.",
                               
        "Run down the street in your pj's.",
                               
        "Ask a neighbour for a roll of toilet paper.",
                               
        "Show everything that is in your purse.",
                               
        "Read the last SMS you received out loud. ",
                               
        "Call Walmart and ask if you can use their dressing room to try on a pair of jeans you received as a gift. ",
                               
        "Have the group paint your fingernails any way they want to.",
                               
        "Whenever anyone says ‘like’ you have to say ‘honk honk’ for the next 30 minutes.",
                               
        "Play ‘This little piggy went to market’ on everyone’s toes.",
                               
        "Go to the hosts and say ‘thank you for a lovely time’ with a KISS.",
                               
        "Pretend hosts dog (pet) is your crush and ask him out on a date.",
                               
        "Name the seven dwarfs.",
                               
        "Go outside with a sign that says ‘I'm a Dork'.",
                               
        "Prank call your Mom.",
                               
        "Wrap yourself up as a birthday party present.",
                               
        "Chug a soda in 10 seconds.",
                               
        "Mimic your friend and her boyfriend.",
                               
        "Pretend to be the person on your right for 10 minutes.",
                               
        "Eat a mouthful of crackers and then try and whistle.",
                               
        "Pretend that you are underwater for the next 10 minutes.",
                               
        "Take a balloon outside and try and set it free. ",
                               
        "Text everyone you know and say 'I rock!'",
                               
        "Call your brother or sister and tell them how great they are.",
                               
        "Do your best ballet dance.",
                               
        "Build a tower out of anything you can find until it is taller then you are.",
                               
        "After everything you say add 'Whoa ... I'm good!' for the next 15 minutes."

};

            int truthIndex,dareNumber;
            // IsChecked is a nullable bool, so comparing it with true treats an unset (null) state
            // as unchecked. The two checks are independent; if both were true, the Dare branch
            // runs second and its text is the one left showing.
            if (radioButton1.IsChecked == true)
                {
            // A draw of 69 shows the last truth, and 70 is never returned.
            truthIndex = RandomNumber(0, 70);
                textBlock3.Text = Truths[truthIndex];
                }
            if (radioButton2.IsChecked == true)
                {
            // Draws 70 to 130 and subtracts 70, so a draw of 70 gives Dare[0] and 130 gives
            // Dare[60], the last of its 61 entries. The shifted range has the same width as
            // RandomNumber(0, 61).
            dareNumber = RandomNumber(70, 131);
                textBlock3.Text = Dare[dareNumber - 70];
                }
            // Neither option is checked, which covers a Show press before the player has chosen.
            if(radioButton1.IsChecked!=true && radioButton2.IsChecked!= true)
            {
                MessageBox.Show("Please Select Truth or Dare");
                // The turn stands as it was, so the player can choose and press Show again.
                return;
            }
            // A question was shown: the turn ends, and Show and the choices wait for Play.
            radioButton1.IsChecked = false;
            // Clearing the player line and disabling Show and both options means one turn yields
            // exactly one question.
            radioButton2.IsChecked = false;
            textBlock1.Text = string.Empty;
            button5.IsEnabled = false;
            radioButton1.IsEnabled = false;
            radioButton2.IsEnabled = false;
        }

        /// <summary>
        /// Instructions button: shows the fixed list of steps for SET, Play, Truth or Dare, Show
        /// and RESET, and changes no state.
        /// </summary>
        private void button6_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(" Instructions \n Step 1 : Enter the Number of players and  press SET. \n Step 2 : Press Play to know who's turn is it. \n Step 3 : Select Truth or Dare . \n Step 4 : Press Show to see the Question . \n Step 5 : Press Play again to continue Turns \n Note : If you wish to change the Number of Players press the RESET Button.");
        }
    }
}

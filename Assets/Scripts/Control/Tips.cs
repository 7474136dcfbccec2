/// <summary>
/// Holds workplace English phrasebook content in static string arrays. The content is split into
/// eight numbered groups, and each group is filled by its own init_Tip_N method. Within a group,
/// the four arrays share one index, so entry i of subtitles, tips, details and sounds all describe
/// the same topic. Every group's arrays stay null until its init method runs, so that method must
/// be called before the group is read. Groups do not depend on one another and can be initialized
/// in any order. Start and Update are empty, so all content lives in static fields that every
/// instance shares.
/// </summary>
[System.Serializable] 
public class tips : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Six upper-case labels at indices 0 to 5. By content, label i matches group i: DAILY goes
    /// with group 0's office routines, MEETINGS at index 2 with group 2's meeting phrases, and
    /// DISCUSSIONS at index 5 with group 5. No label exists for groups 6 and 7, so indexing this
    /// array with 6 or 7 throws IndexOutOfRangeException.
    /// </summary>
    [System.NonSerialized] public static string[] parts = new string[]{@"DAILY","COMPUTER","MEETINGS","CALLS","PRESENTATIONS","DISCUSSIONS"};
    
    /// <summary>
    /// Entry count for group 0. init_Tip_0 sizes all four arrays from it and then writes indices 0
    /// to 5. If it is lowered below 6, the write to index 5 throws IndexOutOfRangeException. If it
    /// is raised, for example to 8, slots 6 and 7 stay null, and code reading every slot up to the
    /// length would get null text.
    /// </summary>
    [System.NonSerialized] public static int p0_length = 6;
    /// <summary>
    /// Entry count for group 1. init_Tip_1 writes indices 0 to 5, so the same at-least-6 rule
    /// applies.
    /// </summary>
    [System.NonSerialized] public static int p1_length = 6;
    /// <summary>
    /// Entry count for group 2. init_Tip_2 writes indices 0 to 8, so this needs to be at least 9.
    /// </summary>
    [System.NonSerialized] public static int p2_length = 9;
    /// <summary>
    /// Entry count for group 3. init_Tip_3 writes indices 0 to 6, which needs at least 7 slots.
    /// </summary>
    [System.NonSerialized] public static int p3_length = 7;
    /// <summary>
    /// Entry count for group 4. init_Tip_4 fills nine topics, indices 0 to 8.
    /// </summary>
    [System.NonSerialized] public static int p4_length = 9;
    /// <summary>
    /// Entry count for group 5. init_Tip_5 fills indices 0 to 6, so seven slots.
    /// </summary>
    [System.NonSerialized] public static int p5_length = 7;
    /// <summary>
    /// Group 6 gets one slot, and init_Tip_6 writes only index 0.
    /// </summary>
    [System.NonSerialized] public static int p6_length = 1;
    /// <summary>
    /// Group 7 also gets one slot, and init_Tip_7 writes only index 0.
    /// </summary>
    [System.NonSerialized] public static int p7_length = 1;
    
    /// <summary>
    /// The explicit null initializer applies only to p0_sounds, the last declarator. The other
    /// three are static reference fields and default to null as well. Every group 0 array therefore
    /// stays null until init_Tip_0 runs, and reading an entry earlier throws
    /// NullReferenceException.
    /// </summary>
    [System.NonSerialized] public static string[] p0_subtitles, p0_tips, p0_details, p0_sounds = null;
    /// <summary>
    /// Group 1 uses the same four parallel arrays, all null until init_Tip_1 allocates them.
    /// </summary>
    [System.NonSerialized] public static string[] p1_subtitles, p1_tips, p1_details, p1_sounds = null;
    /// <summary>
    /// Group 2's arrays are allocated with nine slots by init_Tip_2, more than any other group
    /// except group 4.
    /// </summary>
    [System.NonSerialized] public static string[] p2_subtitles, p2_tips, p2_details, p2_sounds = null;
    [System.NonSerialized] public static string[] p3_subtitles, p3_tips, p3_details, p3_sounds = null;
    [System.NonSerialized] public static string[] p4_subtitles, p4_tips, p4_details, p4_sounds = null;
    [System.NonSerialized] public static string[] p5_subtitles, p5_tips, p5_details, p5_sounds = null;
    /// <summary>
    /// After init_Tip_6, each of these arrays holds exactly one empty string, so reading index 0
    /// returns empty text instead of throwing.
    /// </summary>
    [System.NonSerialized] public static string[] p6_subtitles, p6_tips, p6_details, p6_sounds = null;
    [System.NonSerialized] public static string[] p7_subtitles, p7_tips, p7_details, p7_sounds = null;
    
    #region initial tips
    /// <summary>
    /// Builds group 0 from scratch. It allocates four new arrays of p0_length, then fills indices 0
    /// to 5 with a heading, example sentences, a glossary and a sound key. Calling it again
    /// replaces all four fields with new arrays. Any reference taken earlier still points to the
    /// previous arrays.
    /// </summary>
    public static void init_Tip_0()
    {
        // All four arrays must exist before any index is written. With p0_length at 6, the writes
        // below fill slots 0 through 5 exactly, leaving none null.
        p0_subtitles = new string[p0_length]; p0_tips = new string[p0_length]; p0_details = new string[p0_length];p0_sounds = new string[p0_length];
        
        // Subtitles are short upper-case headings. Some span two lines because verbatim strings
        // keep a source line break as part of the text.
        p0_subtitles[0] = @"COMPANY POLICIES";
        // Each tips entry is one verbatim string holding several sample sentences separated by an
        // empty line. Here that gives four questions. The literal line breaks are part of the
        // value, so splitting on blank lines recovers one sentence per piece.
        p0_tips[0] = @"Is there a strict policy on working hours?

How long is our lunch break?

Are we allowed to wear casual clothes on Friday?

If I have ten vacation days, am I allowed to use them all at once?";
        // Glossary format: an upper-case term on one line, its definition on the next, and a blank
        // line between pairs. This entry has five pairs, running from POLICY to VACATION, so the
        // pair count differs from the four sentences in the tips entry.
        p0_details[0] = @"POLICY
a set of rules that has been ​agreed ​officially by employees and their company

LUNCH BREAK
the ​period in the middle of the day when ​people ​stop ​work to have ​lunch

ALLOW
accept or ​agree for someone to do something

CASUAL
informal

VACATION
a ​time when someone does not go to ​work or ​school but is ​free to do what they ​want";
        // Sound keys follow the pattern p, group number, underscore, index. Group 0 at index 0
        // gives p0_0, so a key always names the slot it is stored in.
        p0_sounds[0] = @"p0_0";
        
        p0_subtitles[1] = @"BEING LATE";
        p0_tips[1] = @"Sorry I'm late. Traffic was unusually bad today.

I'm sorry for being late. I got stuck in every light this morning.

I had a dentist appointment this morning and it was longer than I expected.

I am terribly sorry. It won't happen again.";
        p0_details[1] = @"TRAFFIC
the amount of vehicles that are on a road

UNUSUALLY
more than is ​usual or ​expected

DENTIST
a ​person whose ​job is ​treating people's ​teeth

APPOINTMENT
a ​formal ​arrangement to ​meet or visit someone at a particular ​time and ​place

EXPECT
to ​think or ​believe that something will ​happen

TERRIBLY
very much";
        p0_sounds[1] = @"p0_1";
        
        // This subtitle contains a line break inside the literal, so it renders as INFORMATION
        // over TO CONTACT. Code that compares or measures subtitles sees that break too.
        p0_subtitles[2] = @"INFORMATION
TO CONTACT";
        p0_tips[2] = @"Can I have your business card?

Can I get your phone number or email address?

What is the best way to contact you?

My contact information is on my business card. Let me give you one.

You can reach me by calling the number on my business card.";
        p0_details[2] = @"BUSINESS CARD
a ​small card that has ​your ​name, ​company ​name, and the ​job you do ​printed on it

WAY
method to do something

CONTACT
to communicate with someone by ​phoning them or ​sending them a ​letter, ​email ...

REACH
to ​communicate with someone in a different ​place, ​especially by ​phone or ​email";
        // Key p0_2 matches index 2 of group 0, following the same pattern.
        p0_sounds[2] = @"p0_2";
        
        p0_subtitles[3] = @"I'M BUSY";
        p0_tips[3] = @"Can I do this later? When is the deadline?

I'm not going to have time for any other assignment until Thursday.

I'll try to free up my schedule.

If I don't get any help on this, I won't be able to complete it on time.";
        p0_details[3] = @"DEADLINE
the latest time or date by which something should be completed

ASSIGNMENT
a task or piece of work assigned to someone as part of a job or course of study

SCHEDULE
to ​arrange for an ​event or ​activity to ​happen at a particular ​time

ON TIME
something that is done when it should and is not late";
        p0_sounds[3] = @"p0_3";
        
        p0_subtitles[4] = @"ASKING FOR EQUIPMENT";
        p0_tips[4] = @"I'm out of staples. Do we have any more in the supply room?

I ran out of labels. Do you have any I can have?

The supply room is running low on pens. I think we should get more.

Can I get a new chair? This one is so uncomfortable.";
        p0_details[4] = @"STAPLE
a ​short, ​thin ​piece of ​wire used to ​fasten ​sheets of ​paper together

SUPPLY
to ​provide something that is ​wanted or ​needed

LABEL
a ​piece of ​paper or other ​material that gives you ​information about the ​object that it is ​fixed to

RUN LOW
to have very little of something ​left

UNCOMFORTABLE
not ​feeling ​comfortable and ​pleasant";
        p0_sounds[4] = @"p0_4";
        
        p0_subtitles[5] = @"COPY MACHINE PROBLEMS";
        p0_tips[5] = @"The copy machine is broken.

A technician is coming this afternoon to fix the copy machine.

Where is the paper for the copy machine?

We need to order more paper. We're running low.";
        p0_details[5] = @"COPY MACHINE
a ​machine that makes ​copies of ​documents using a ​photographic ​process

BREAK
stop ​working by being ​damaged

TECHNICIAN
someone whose ​job is to make sure that ​machines and ​equipment ​work correctly, and to ​repair them if necessary

ORDER
to ​ask a ​company, ​store, ​manufacturer... to ​supply ​goods or ​services";
        // Index 5 is the last slot, since p0_length is 6.
        p0_sounds[5] = @"p0_5";
    }
    /// <summary>
    /// Builds group 1 the same way init_Tip_0 builds group 0, but sized from p1_length and writing
    /// indices 0 through 5. It touches only the p1 arrays, so running it never disturbs another
    /// group's data.
    /// </summary>
    public static void init_Tip_1()
    {
        // This allocation must come first. Any p1 array left unallocated would make the writes
        // below throw NullReferenceException.
        p1_subtitles = new string[p1_length]; p1_tips = new string[p1_length]; p1_details = new string[p1_length];p1_sounds = new string[p1_length];
        
        
        p1_subtitles[0] = @"COMPUTER PROBLEMS";
        p1_tips[0] = @"My computer is too slow.

Something is wrong with my computer.

My computer froze. What should I do?

My computer is not responding and I haven't saved my data yet.

My computer is making a weird sound. Can I get someone to look at it?";
        // This glossary has four term and definition pairs, each separated by a blank line as in
        // group 0.
        p1_details[0] = @"FREEZE
stop working

RESPOND
do something as a ​reaction

SAVE DATA
to put data into a computer's ​memory or onto a ​computer ​disk

WEIRD
very ​strange and ​unusual, ​unexpected, or not ​natural";
        p1_sounds[0] = @"p1_0";
        
        p1_subtitles[1] = @"TALKING ABOUT SOFTWARE";
        p1_tips[1] = @"What software do you use here?

Microsoft Office applications do everything we need. That's all we use here.

Is there a manual how to use this program?

How do you use this?

I can't open the file that you gave me. What version of Word are you using?";
        p1_details[1] = @"SOFTWARE
the ​program that people put into a ​computer to make it do particular tasks

APPLICATION
a ​computer ​program that is ​designed for a ​particular ​purpose(ex : MS Word for text processing)

MANUAL
a ​book that gives you ​practical ​instructions on how to use something (ex: how to use a software)

VERSION
a ​​computer ​program that is slightly different from its previous or later ​forms";
        p1_sounds[1] = @"p1_1";
        
        p1_subtitles[2] = @"TALKING ABOUT WEBSITES";
        p1_tips[2] = @"Do you have a company website?

What is the URL of that site again?

Is there a website where I can learn more about your services?

Do you have a website where I can review the different products you are offering?

I'm getting a 'page not found' error. I think the web site is down.";
        p1_details[2] = @"WEBSITE
a set of ​pages of ​information on the ​internet about a particular ​subject, that has been ​published by a ​person, ​company, or ​organization

URL
Uniform ​Resource Locator, the ​internet ​address for a ​website

REVIEW
to examine again something you have already seen

DOWN
not in ​operation or not ​working";
        p1_sounds[2] = @"p1_2";
        
        p1_subtitles[3] = @"COMPUTER PERIPHERALS";
        p1_tips[3] = @"Do you have an extra mouse? Mine broke.

Do you have another network cable? The one I have is too short.

My monitor is very old. Could I get a new monitor?

I would like an ergonomic keyboard. I can type much faster with those.";
        p1_details[3] = @"PERIPHERAL
a ​piece of ​equipment, such as a ​printer, that can be ​connected to a ​computer

NETWORK
a ​system of ​computers ​connected together so that they can ​share ​information

CABLE
a set of ​wires, ​covered by ​plastic, that is used for transmitting electricity or telecommunication signals

MONITOR
a ​computer ​screen

ERGONOMIC
is ​designed in a way that makes it comfortable and ​effective for ​people who use it for their ​work

KEYBOARD
the ​board with a set of ​keys on a ​computer";
        p1_sounds[3] = @"p1_3";
        
        p1_subtitles[4] = @"EMAIL PROBLEMS";
        p1_tips[4] = @"I just started my job so I haven't received my email address yet.

I can't access my email right now. I think the server is down.

I can't send anything right now. Is anybody else having a problem with their email?

Who should we contact if we are having email problems?";
        // A term can appear in more than one entry. CONTACT here carries the same definition as in
        // group 0 index 2, so changing one does not change the other.
        p1_details[4] = @"EMAIL
a ​message or ​document sent over the internet using computers system

EMAIL ADDRESS
a ​series of ​letters, ​numbers, and ​symbols used to ​send and receive ​email (ex : myname@myfirm.com)

ACCESS
open or use a ​computer ​system such as the ​internet or email

SERVER
a ​central ​computer that ​controls and ​provides ​information to other ​computers in a ​network

CONTACT
to communicate with someone by ​phoning them or ​sending them a ​letter, ​email ...";
        p1_sounds[4] = @"p1_4";
        
        p1_subtitles[5] = @"PRINTER PROBLEMS";
        p1_tips[5] = @"Do you know what's wrong with the printer?

Who do we call to report a problem with the printer?

When is the printer going to be fixed?

The printer next to the break room is broken. Where is the other printer?";
        p1_details[5] = @"PRINTER
a ​machine that is ​connected to a ​computer and ​prints onto ​paper using ​ink

WRONG
not working correctly

REPORT
to give ​information about something or a description of something

FIX
to ​repair something";
        // Index 5 is the final slot for a p1_length of 6, and its key p1_5 matches the index.
        p1_sounds[5] = @"p1_5";
    }
    /// <summary>
    /// Builds group 2 with nine topics at indices 0 to 8, sized from p2_length. It is the largest
    /// group together with group 4. Any added topic needs p2_length raised first, or its write
    /// throws IndexOutOfRangeException.
    /// </summary>
    public static void init_Tip_2()
    {
        // All four group 2 arrays get p2_length slots, keeping the parallel indices aligned.
        p2_subtitles = new string[p2_length]; p2_tips = new string[p2_length]; p2_details = new string[p2_length];p2_sounds = new string[p2_length];
        
        // A two-line subtitle. The embedded break splits ASKING FOR and A MEETING onto separate
        // lines of one string.
        p2_subtitles[0] = @"ASKING FOR
A MEETING";
        p2_tips[0] = @"Could we schedule a time to meet next week?

Would it be possible for us to meet on Monday evening next week?

Perhaps we could meet and go over the details in person?";
        p2_details[0] = @"SCHEDULE
to ​arrange for an ​event or ​activity to ​happen at a particular ​time

POSSIBLE
can be done or ​achieved

PERHAPS
used to show that something is ​possible or you are not sure about something

GO OVER
to ​examine or ​look at something carefully

IN PERSON
physical presence, face to face";
        p2_sounds[0] = @"p2_0";
        
        p2_subtitles[1] = @"SORRY OR
RESCHEDULING";
        // This tips entry holds six sentences, so the sentence count is not fixed across entries.
        p2_tips[1] = @"Sorry, I can't make it then.

I'm afraid I have another appointment then. How about seven thirty instead?

I am afraid I have to ask you if we can reschedule our meeting next week.

Do you have another time in mind?

Could we postpone the meeting until Wednesday at the same time?

Sorry to inconvenience you.";
        // Six glossary pairs here. The pair count per entry ranges from two to seven across all
        // groups.
        p2_details[1] = @"CAN'T MAKE IT
can not do something as planned or scheduled

APPOINTMENT
a ​formal ​arrangement to ​meet or visit someone at a particular ​time and ​place

INSTEAD
as an alternative

RESCHEDULE
to ​change the ​time for a meeting, appointment, conference...

POSTPONE
to decide that an ​event should ​happen at a later ​time than originally ​planned

INCONVENIENCE
to ​cause ​problems or difficulties for someone";
        p2_sounds[1] = @"p2_1";
        
        p2_subtitles[2] = @"SUBJECT OF
THE MEETING";
        p2_tips[2] = @"We'll talk about our marketing strategy and decide which sales outlets we should target.

The main aim of the meeting is to decide the date of the launch.

We'll be discussing our strategies for increasing sales.";
        p2_details[2] = @"STRATEGY
a plan of action or policy designed to achieve a major or overall aim

MARKETING
the ​business ​activity which ​finds out what ​customers want, then uses that ​information to ​design ​products and ​services, and ​selling them ​effectively

DECIDE
to ​choose something, ​especially after ​thinking ​carefully about several ​possibilities

OUTLET
a ​store that ​sells a particular company's ​products or ​products of a ​specific ​type

AIM
something that you ​plan or hope to ​achieve

LAUNCH
the ​introduction of a new ​product or ​service for ​sale to the ​public";
        p2_sounds[2] = @"p2_2";
        
        p2_subtitles[3] = @"GIVING OPINIONS";
        p2_tips[3] = @"In my opinion, February is the best time.

I think we should start with the specialist stores.

I think we should spend more time thinking about the potential disadvantages.

Obviously, there's only one choice.

Basically, I think we have two options.";
        p2_details[3] = @"OPINION
a ​thought or ​belief about something or someone

POTENTIAL
may be occured

DISADVANTAGE
a ​condition or ​situation that ​causes ​problems, ​especially one that ​causes something or someone to be less ​successful than others

OBVIOUSLY
in a way that is ​easy to ​understand or ​see

CHOICE
an ​act or the ​possibility of ​choosing

OPTION
one of a ​number of choices or decisions you can make";
        p2_sounds[3] = @"p2_3";
        
        p2_subtitles[4] = @"ASKING FOR
CLARIFICATION";
        p2_tips[4] = @"How do you mean, exactly?

Why do we have the problems?

What do you mean by specialist stores?

Why don't you tell us all about it?

Do you really think it makes sense for us?";
        p2_details[4] = @"CLARIFICATION
making something ​clear or ​easier to ​understand by giving more ​details or a ​simpler ​explanation

PROBLEM
something that ​causes ​difficulty or that is hard to ​deal with

SPECIALIST STORE
the store designed for a particular kind of products

MAKE SENSE
to be ​clear and ​easy to ​understand";
        p2_sounds[4] = @"p2_4";
        
        p2_subtitles[5] = @"SUGGESTIONS,
PROPOSALS";
        p2_tips[5] = @"We'd suggest a limited contract to begin with.

Our recommendations are to revamp our marketing campaign and redesign our product.

We'd therefore recommend that we recruit a part-time employee.

We have a proposal on the table here that we should outsource our facility management.";
        p2_details[5] = @"SUGGEST
to ​mention an ​idea, ​possible ​plan, or ​action for other ​people to ​consider

LIMITED
small in ​amount, ​number, or size

CONTRACT
a ​formal ​agreement between two ​people or ​companies

RECOMMENDATION
advice about what is the best thing to have or do

REVAMP
to ​change or ​arrange something again, in ​order to ​improve it

RECRUIT
to ​employ new ​people to ​work for a ​company or ​organization

OUTSOURCE
to get ​work done by making a ​contract with another ​company to do it";
        p2_sounds[5] = @"p2_5";
        
        p2_subtitles[6] = @"AGREEING,
ACCEPTING";
        p2_tips[6] = @"I think it's a fantastic idea.

I entirely agree with you.

Ok, let's do that.

That's not a bad idea.";
        p2_details[6] = @"FANTASTIC
extremely good

IDEA
a suggestion or ​plan for doing something

ENTIRELY
fully or completely, with nothing ​missing

AGREE
to have the same ​opinion, or to accept someone else's ​ideas and ​opinions";
        p2_sounds[6] = @"p2_6";
        
        p2_subtitles[7] = @"DISAGREEING,
REJECTING";
        p2_tips[7] = @"Well, I am not so sure about that, to be honest.

I don't really agree, I'm afraid.

I totally disagree.

I can't go along with this.

No, I'm afraid I can't agree.";
        p2_details[7] = @"DISAGREE
have a different ​opinion or can not ​agree

HONEST
telling the truth or able to be trusted

TOTALLY
completely or ​extremely

GO ALONG WITH
to ​support an ​idea, or to ​agree with someone's ​opinion";
        p2_sounds[7] = @"p2_7";
        
        p2_subtitles[8] = @"TIME TO FINISH";
        p2_tips[8] = @"If you have no questions, I'll now end the meeting.

That covers it all. Any last questions? No? Ok, see you next time.

OK, let's finish there, and get started on our work.

Ok guys, that 's everything.

Anyway, I'd better be going. I have another meeting in five minutes.";
        p2_details[8] = @"FINISH
to ​complete something or come to the end of an ​activity

QUESTION
any ​matter that ​needs to be ​dealt with or ​considered

END
to ​finish or ​stop, or to make something ​finish or ​stop

COVER
to ​deal with or take ​care of something";
        // Index 8 is the final slot, matching p2_length of 9.
        p2_sounds[8] = @"p2_8";
    }
    /// <summary>
    /// Builds group 3 with seven topics at indices 0 to 6, sized from p3_length. Like the other
    /// init methods, it replaces the p3 arrays outright.
    /// </summary>
    public static void init_Tip_3()
    {
        // Allocates the four group 3 arrays with p3_length slots each.
        p3_subtitles = new string[p3_length]; p3_tips = new string[p3_length]; p3_details = new string[p3_length];p3_sounds = new string[p3_length];
        
        p3_subtitles[0] = @"OPENING A CALL";
        p3_tips[0] = @"This is Anna Roth from Frankfurt.

Hello. This is Carles Ferran calling from K Systems.

I'm calling about the email you sent me yesterday.

Well, I'm calling about our meeting tomorrow. I'm afraid something has come up.";
        p3_details[0] = @"OPEN A CALL
start a call with someone

CALLING FROM...
to state the location or company from which you call

CALLING ABOUT...
to state the topic or reason why you call

COME UP
to ​happen, usually unexpectedly";
        p3_sounds[0] = @"p3_0";
        
        p3_subtitles[1] = @"ASKING FOR
THE PERSON";
        p3_tips[1] = @"May I speak to Simon Mellor, please?

Could I speak to Jonathan Leary, please?

Could you put me through to extension 281, please?

I'd like to speak to Maria Bonetti, extension 281, please.";
        // Only two term and definition pairs, the fewest among the filled entries. Code reading
        // details cannot assume a fixed number of pairs.
        p3_details[1] = @"PUT THROUGH
to ​connect a ​person using a ​phone to the ​person he/she ​want to ​speak to

EXTENSION
one of the ​phones in a large ​building that share the same ​number";
        p3_sounds[1] = @"p3_1";
        
        p3_subtitles[2] = @"THE PERSON ISN'T AVAILABLE";
        // Three sentences separated by blank lines, fewer than most tips entries.
        p3_tips[2] = @"Oh, that's a pity. I'll try calling later.

Could you ask him to call me back?

I'll be in the office until about 5 p.m. today if he wants to call me.";
        p3_details[2] = @"AVAILABLE
if someone is available, they have enough ​time to do something (ex : have time to answer a call)

PITY
​a ​feeling of sadness for someone else's unhappiness or ​difficult ​situation

CALL BACK
to ​phone someone again, or to ​phone someone who called you ​earlier";
        p3_sounds[2] = @"p3_2";
        
        p3_subtitles[3] = @"CAN NOT HEAR";
        p3_tips[3] = @"Sorry, could you repeat that please?

Sorry, can you speak up a bit, please?

Sorry, this is a really bad line. I didn't catch that.

Sorry, could you speak a little bit more slowly, please?";
        p3_details[3] = @"REPEAT
to say the same thing again

SPEAK UP
to ​speak in a ​louder ​voice so that ​people can ​hear

BAD LINE
a bad ​connection to a ​phone ​system

CATCH
to ​manage to ​hear something

SLOWLY
at a ​slow ​speed";
        p3_sounds[3] = @"p3_3";
        
        p3_subtitles[4] = @"MAKING COMPLAINTS";
        p3_tips[4] = @"It's about the delivery we received yesterday. Some of the components don't seem to work.

There's a problem with our network. The email server doesn't seem to be working.

There appears to be a small problem with your latest consignment.

I'm actually calling about the email you sent me. You seem to have forgotten the attachment.";
        p3_details[4] = @"COMPLAINT
a ​statement that something is ​wrong or not ​satisfactory

DELIVERY
an ​amount of ​goods received

COMPONENT
a particular ​feature or ​part of something

SEEM
to ​appear to be

PROBLEM
a ​situation, ​person, or thing that ​needs ​attention

CONSIGNMENT
an ​amount of ​goods that is ​sent ​somewhere

ATTACHMENT
a ​computer ​file that is ​sent together with an ​email ​message";
        // Seven pairs, the most among the entries here, each term followed by its one-line
        // definition.
        p3_sounds[4] = @"p3_4";
        
        p3_subtitles[5] = @"MAKING ARRANGEMENTS";
        p3_tips[5] = @"We should really try to find time next week for a meeting. What do you think?

I should be there by 9.15 at the latest, but I'll call you again if there are any more delays.

Would it be possible for us to meet on Monday evening next week?";
        p3_details[5] = @"ARRANGEMENT
a ​plan for how something will ​happen

TRY
to ​attempt to do something

AT THE LATEST
used to ​emphasize that something must ​happen or be done before a ​stated ​time or ​day

DELAY
a period of time by which something is late or postponed

POSSIBLE
able to be done or ​achieved";
        p3_sounds[5] = @"p3_5";
        
        p3_subtitles[6] = @"ENDING A CALL";
        p3_tips[6] = @"You're welcome. Bye now.

Great. Speak to you then.

Hope to speak to you soon. Bye.

Wonderful. Thanks for your help.

That's great. I'm glad it's nothing serious. Thanks for your help.";
        p3_details[6] = @"YOU'RE WELCOME
said as a ​polite ​answer when someone ​thanks you for doing something

GREAT
very good

HOPE
to ​want something to ​happen

WONDERFUL
extremely good

SERIOUS
bad";
        // Index 6 closes group 3, one below p3_length of 7.
        p3_sounds[6] = @"p3_6";
    }
    /// <summary>
    /// Builds group 4 with nine topics at indices 0 to 8, sized from p4_length, in the same
    /// four-field order used by every group.
    /// </summary>
    public static void init_Tip_4()
    {
        // Each group 4 array gets p4_length slots, so index i lines up across subtitles, tips,
        // details and sounds.
        p4_subtitles = new string[p4_length]; p4_tips = new string[p4_length]; p4_details = new string[p4_length];p4_sounds = new string[p4_length];
        
        // Another two-line subtitle, with INTRODUCING and YOUR TOPIC on separate lines of the same
        // string.
        p4_subtitles[0] = @"INTRODUCING
YOUR TOPIC";
        p4_tips[0] = @"Today, I'd like to talk about the future of our business.

I'm here today to present our new automatic system.

As you can see on the screen, our topic today is project documentation.

Today I'd like to present the new policy and especially the changes that have been made over the last two months.";
        p4_details[0] = @"TOPIC
a ​subject that is written about, ​discussed, or ​studied

BUSINESS
work that you do to ​earn ​money

PRESENT
to give, ​provide, or make something ​known

DOCUMENTATION
the ​activity of ​recording facts ​relating to a particular ​subject

POLICY
a set of rules that has been ​agreed ​officially by employees and their company";
        p4_sounds[0] = @"p4_0";
        
        p4_subtitles[1] = @"SAYING WHAT
IS COMING";
        p4_tips[1] = @"On the next slide you can see the picture of the new model which will be launched next week.

Next, I'd like to move on and look at the sales for the following six months.

Now, let's look at the programme for the launch which is on the following slide.";
        p4_details[1] = @"SLIDE
one of a ​series of ​computer ​screens of ​information shown in a ​presentation

MODEL
a particular design or version of a product

LAUNCH
to ​begin something such as a ​plan or ​introduce something new such as a ​product

PROGRAMME
a ​plan of ​activities to be done or things to be ​achieved";
        p4_sounds[1] = @"p4_1";
        
        p4_subtitles[2] = @"INTRODUCING VISUALS";
        p4_tips[2] = @"This graph shows the cash flow for the last quarter.

First, I'd like you to look at this graph, which shows the ups and downs in our passenger volume over the past nine months.

On the next graph, you'll see the sales figures.";
        p4_details[2] = @"GRAPH
a ​drawing that ​shows how different ​types of ​information are ​related

CASH FLOW
the ​amount of ​money ​moving into and out of a ​business

CHART
a ​drawing that ​shows ​information in a simple way, often using ​lines and ​curves to show ​amounts

VOLUME
the ​total ​number or ​amount of something

FIGURE
an ​amount shown as a ​number, used especially in ​documents and ​reports";
        p4_sounds[2] = @"p4_2";
        
        p4_subtitles[3] = @"DESCRIBING TRENDS";
        p4_tips[3] = @"There was a dramatic rise in the number of people visiting our website last year.

Ticket sales started picking up in July.

Sales went down again in 2007.";
        p4_details[3] = @"TREND
the ​general direction in which a ​situation is ​developing

DRAMATIC
very ​sudden or ​noticeable

RISE
an ​increase

PICKING UP
an ​increase

GO DOWN
to become less in ​amount or ​value";
        p4_sounds[3] = @"p4_3";
        
        p4_subtitles[4] = @"HIGHLIGHTING INFORMATION";
        p4_tips[4] = @"Ok, so I'd like to first draw your attention to the sales figures.

Let me now highlight the most important fact.

To highlight our success even further, let's go back to the 2003 figures on the previous page.";
        p4_details[4] = @"HIGHLIGHT
to ​attract ​attention to or ​emphasize something ​important

DRAW
to ​attract someone's ​attention

ATTENTION
notice, ​thought, or ​interest

IMPORTANT
having ​great ​effect or ​influence";
        p4_sounds[4] = @"p4_4";
        
        p4_subtitles[5] = @"SUMMARIZING
MAIN POINTS";
        p4_tips[5] = @"Before I stop, let me go through my main points again.

So, as our presentation concludes, I want to repeat the key points.

Before I end my presentation today, I'd like to briefly recap the main reasons for doing business with us.";
        p4_details[5] = @"SUMMARIZE
to ​express the most ​important ​facts or ​ideas about something in a ​short and ​clear ​form

POINT
an ​idea, ​opinion, or ​piece of ​information that is said or written

CONCLUDE
to end a ​speech, ​meeting or presentation

REPEAT
to say the same thing again

KEY
very ​important and having a lot of ​influence

BRIEFLY
using few words or without giving a lot of ​details

RECAP
to ​repeat the ​main ​points of an ​explanation or ​description";
        // Key p4_5 matches index 5, in line with the naming pattern.
        p4_sounds[5] = @"p4_5";
        
        p4_subtitles[6] = @"INVITING QUESTIONS";
        p4_tips[6] = @"And now I'll be happy to answer any questions you may have.

Are there any more questions?

Mr Martinez, you have a question?";
        p4_details[6] = @"INVITE
to formally or politely ​ask for something

ANSWER
to say, write, or do something as a ​reaction to a ​question, ​letter...

QUESTION
a sentence or phrase that ​asks for ​information";
        p4_sounds[6] = @"p4_6";
        
        p4_subtitles[7] = @"ASKING FOR CLARIFICATION";
        p4_tips[7] = @"I'm sorry ,could you rephrase your question please?

I'm afraid I don't quite understand your question. Could you be a bit more specific?

If I have understood you correctly, Louise, your question is how we can make ...";
        p4_details[7] = @"CLARIFICATION
an ​explanation or more ​details that makes something ​clear or ​easier to ​understand

REPHRASE
to say or write something again in a different and usually ​clearer way

QUITE
completely

SPECIFIC
clear and ​exact";
        p4_sounds[7] = @"p4_7";
        
        p4_subtitles[8] = @"ENDING, GOOGBYE";
        p4_tips[8] = @"Finally, I'd like to thank you all for taking time out of your busy day to listen to my presentation this afternoon.

Well, if there are no more questions, all that remains for me to do is to wish you a nice evening.

Well, thanks very much for listening to my talk.";
        p4_details[8] = @"END
to finish or stop

FINALLY
at the end

TAKE TIME
to make the ​effort to do something

LISTEN
to give ​attention to someone or something";
        // Index 8 is the final slot, matching p4_length of 9.
        p4_sounds[8] = @"p4_8";
    }
    /// <summary>
    /// Builds group 5 with seven topics at indices 0 to 6, sized from p5_length, following the same
    /// allocate-then-fill order as the other groups.
    /// </summary>
    public static void init_Tip_5()
    {
        // Allocation comes before the fills. Swapping the order would raise NullReferenceException
        // on the first indexed write.
        p5_subtitles = new string[p5_length]; p5_tips = new string[p5_length]; p5_details = new string[p5_length];p5_sounds = new string[p5_length];
        
        p5_subtitles[0] = @"MISSED MEETING";
        p5_tips[0] = @"I missed the meeting. Was there anything new?

I had a doctor's appointment so I missed the meeting. What happened?

I couldn't make it to the meeting today. Anything interesting I should know about?";
        p5_details[0] = @"MISS
not go to something

APPOINTMENT
a ​formal ​arrangement to ​meet or visit someone at a particular ​time and ​place

HAPPEN
occur

INTEREST
something that ​brings ​advantages or affects someone or something";
        p5_sounds[0] = @"p5_0";
        
        p5_subtitles[1] = @"ABOUT HELP";
        p5_tips[1] = @"Do you have a few minutes to help me with the data migration tool? I can't figure it out.

Can you help me analyze the finance data? This is my first time and I don't want to screw it up.

If you need any help, just let me know.

I'm pretty familiar with your project so if you have any questions, feel free to ask me.";
        p5_details[1] = @"MIGRATION
movement from one place to another or vice versa

FIGURE OUT
to understand or solve something

ANALYZE
to ​study something in a ​systematic and ​careful way

SCREW UP
to do very ​badly or ​fail at something

FAMILIAR
know something or someone well";
        p5_sounds[1] = @"p5_1";
        
        p5_subtitles[2] = @"COMPLAINING";
        p5_tips[2] = @"I am so frustrated at myself. How did I not catch that?

Work isn't exciting for me anymore. I am doing the same thing over and over again.

I don't know how much longer I can take this job.

This is a dead end job. I don't see much of a future here.";
        p5_details[2] = @"COMPLAINT
a ​statement that something is ​wrong or not ​satisfactory

FRUSTRATED
feeling ​annoyed or less ​confident because you cannot ​achieve what you ​want

CATCH
to ​discover, ​find, or ​become ​aware of something

DEAD END
a ​situation that has no ​hope";
        p5_sounds[2] = @"p5_2";
        
        p5_subtitles[3] = @"REVIEW, FEEDBACK";
        p5_tips[3] = @"Can I get some feedback on my performance?

Where do you think I need to improve?

What should I do better for next time?

This is my first project and I was wondering if you could review it real quick?";
        p5_details[3] = @"FEEDBACK
opinion about something such as a new ​product or someone's ​work

PERFORMANCE
how well a ​person or ​machine does a ​piece of ​work or an ​activity

IMPROVE
to get ​better, or to make something ​better";
        p5_sounds[3] = @"p5_3";
        
        // A two-line subtitle whose text includes an apostrophe. Verbatim strings need no escape
        // for it, only for double quotes.
        p5_subtitles[4] = @"ASKING FOR
OTHERS' WORK";
        p5_tips[4] = @"When are you going to finish the design plans?

Are you almost done with the technical report?

Can you give me a status on your progress so far?

How far along are you in your analysis?";
        p5_details[4] = @"FINISH
to ​complete something or come to the end of an ​activity

DESIGN PLANS
drawings, which ​show how a ​building or ​product is to be made

TECHNICAL REPORT
an ​official ​document made by someone who has ​examined a technical ​subject

STATUS
the ​situation at the ​present ​time

PROGRESS
movement to an ​improved or more ​developed ​state";
        p5_sounds[4] = @"p5_4";
        
        p5_subtitles[5] = @"DEADLINE";
        p5_tips[5] = @"Our deadline is fast approaching.

Do you think you can finish the marketing report by Friday?

Here is your new project. You have two weeks to complete it.

You have until the end of this month to complete your assignment.

If anyone cannot complete their portion on time, let me know as soon as possible.";
        p5_details[5] = @"DEADLINE
the latest time or date by which something should be completed

APPROACH
to come near or ​nearer to something

ASSIGNMENT
a task or piece of work assigned to someone as part of a job or course of study

PORTION
a ​part of something larger";
        p5_sounds[5] = @"p5_5";
        
        p5_subtitles[6] = @"ENCOURAGING";
        p5_tips[6] = @"You're doing great. Keep up the good work.

Your work has been pretty good, but I really think you can do better.

I had a hard time on my first project too. Don't let it get you down.

You have potential and I hope you start trying a little harder.";
        p5_details[6] = @"ENCOURAGE
to ​help someone to ​feel confident and ​able to do something

GREAT
very good

PRETTY
quite, but not ​extremely

POTENTIAL
ability to ​develop, ​achieve, or ​succeed";
        // Index 6 is the last slot for p5_length of 7.
        p5_sounds[6] = @"p5_6";
    }
    /// <summary>
    /// Gives group 6 one slot per array and sets each to string.Empty. After this runs, the arrays
    /// are non-null and index 0 reads as empty text. Index 1 or higher is out of range, because
    /// p6_length is 1.
    /// </summary>
    public static void init_Tip_6()
    {
        p6_subtitles = new string[p6_length]; p6_tips = new string[p6_length]; p6_details = new string[p6_length];p6_sounds = new string[p6_length];
        
        // All four fields at index 0 receive an empty string rather than being left null.
        p6_subtitles[0] = string.Empty;
p6_tips[0] = string.Empty;
p6_details[0] = string.Empty;
p6_sounds[0] = string.Empty;
    }
    /// <summary>
    /// Same as init_Tip_6 but for group 7. It allocates p7_length single-slot arrays and fills
    /// index 0 of each with string.Empty.
    /// </summary>
    public static void init_Tip_7()
    {
        p7_subtitles = new string[p7_length]; p7_tips = new string[p7_length]; p7_details = new string[p7_length];p7_sounds = new string[p7_length];
        
        // Each group 7 field at index 0 is set to an empty string, so reads return empty text.
        p7_subtitles[0] = string.Empty;
p7_tips[0] = string.Empty;
p7_details[0] = string.Empty;
p7_sounds[0] = string.Empty;
    }
    #endregion
    
    /// <summary>
    /// Unity calls Start once on an enabled instance before its first Update. The body is empty, so
    /// adding this component fills no group, and only the init_Tip_N methods populate the arrays.
    /// </summary>
    public void Start()
    {
    }
    /// <summary>
    /// Unity calls Update every frame on an enabled instance. With an empty body, it reads and
    /// changes none of the static arrays.
    /// </summary>
    public void Update()
    {
    }
}

/*
 * Maps a numeric note id to the English title and body of an in-game note. The result is a new
 * two-element string array: the title is at index 0 and the body at index 1. The single method is
 * static, so callers use it on the class without needing a component instance. Only ids 1 through
 * 25 have text, and any other id yields null, so callers must test the result before indexing it.
 * Bodies mark breaks with the two-character sequence $& rather than newline characters, and
 * converting those markers is left to whatever displays the text.
 */
using UnityEngine;

public partial class TextList : MonoBehaviour
{
    /// <summary>
    /// Builds a fresh array on every call, so a caller may keep or alter the result without
    /// affecting later calls. For example, GetNoteInfoEnglish(2) returns an array whose element 0
    /// is the drawing's title and whose element 1 is its description with the message on the back.
    /// </summary>
    public static string[] GetNoteInfoEnglish(int noteid)
    {
        // Every case returns directly, so control never falls through from one case to the next
        // and no break statements are needed. The case labels are unique, so each id selects
        // exactly one note.
        switch (noteid)
        {
            // The instructions note is the only entry whose text depends on runtime state; every
            // other case returns fixed literals.
            case 1:
                // Key names are read from GlobalVariables each time this case runs, so a rebound
                // key appears in the text on the next call with no cached copy to refresh. A null
                // field adds nothing when concatenated and leaves empty brackets such as []. The
                // mouse labels LMB, RMB and MWheel and the menu key N are literal text and do not
                // follow those fields.
                return new string[] { "How To Play", "Use [" + GlobalVariables.inputW + ", " + GlobalVariables.inputA + ", " + GlobalVariables.inputS + ", " + GlobalVariables.inputD + "] to move. Use your mouse to look around.$&$&You can interact with objects and items by pressing [" + GlobalVariables.inputE + "] or the [RMB] when the action icon shows.$&" +
"The inventory will show up when pressing the inventory navigation [" + GlobalVariables.inputZ + "] or [" + GlobalVariables.inputX + "], and with the [MWheel] as well, " +
"but only if you have an item in your inventory.$& You can select an item in your inventory by hovering it and pressing any action key, including Mouse Buttons.$&" +
"If you have an item equipped, you can use it with an object by pressing [" + GlobalVariables.inputQ + "] or the [LMB] when the action icon shows.$&" +
"You can combine items by pressing [" + GlobalVariables.inputC + "] while the inventory is open. The selected item will request a target to create the new item. You can choose " +
"the final item by pressing [" + GlobalVariables.inputC + "], [" + GlobalVariables.inputE + "] or the [RMB].$&$&You can open and close this menu any time by pressing [N]."};
            // Short notes fit in one literal and need no concatenation.
            case 2:
                // This body contains no $& markers, so it reaches the caller as one unbroken run
                // of text.
                return new string[] { "A Kid's Drawing", "A poorly drawn picture of a town on the beach. It looks like a kid's drawing. It has a message written on the back: 'The black moon between the stars, over the sea, beyond the town'." };
            // From here on, bodies are split across source lines and joined with + end to end. No
            // separator is added at a join, so each piece ends with a space or a $& marker to keep
            // words apart.
            case 3:
                // The field labels each end with a single $&, and the double $&$& before the
                // diagnosis and before the closing signature sets those blocks apart from the
                // header lines.
                return new string[] { "Ethan P. Report", "Patient: Ethan P.$&" +
"Age:17$&" +
"Report date: March 28, 2015 9:25 p.m$&$&" +
"Diagnosis: Unmeasurable brain damage resulting from open head surgery accident, inducing a vegetative condition on the patient. " +
"The tumour causing headaches was successfully removed from his brain but for unknown reasons the patient is not waking up. Could be " +
"due to temporal brain damage or a bad dose of anaesthesia. The incident is still under investigation by the authorities.$&$&" +
"We are unsure if he is going to wake up soon. It could take days, weeks, years or in the worst case, it could never happen. His " +
"condition is delicate and his future is uncertain. In the meantime his vital functions are out of danger because these are being " +
"controlled by the machines.$&$&" +
"Dr. Raymond." };
            // The code for the security panel exists here only as characters inside the body
            // string. Editing the digits changes what the player reads and nothing else in this
            // method.
            case 4:
                // The $& in the middle of the first paragraph comes right after a sentence, so the
                // room directions begin after a break rather than continuing the same line.
                return new string[] { "Nurse's Duty", "Greetings Laura, this is your weekly duty report. There's not much going on in the hospital right now. The only task we will assign you " +
"for now is taking care of the patient Ethan P. from 6 am to 2 pm.$& His room is the last one located at the right side of the patients room corridor. " +
"You can access the area by using the following code in the security panel: 3 9 4.$&$&" +
"Have a nice week!$&" +
"The Management." };
            // The maze note has no header lines. Its only markers are the pair before the
            // signature.
            case 5:
                // The three pieces each end in a space, so the joined body reads as one paragraph
                // up to the final $&$&.
                return new string[] { "In The Maze", "Hello survivor, sorry for this. I had to hide this item in the maze before leaving. I hope you understood the clue I left for you on the wall " +
"and didn't have to take a guess about this on the other hand... Lucky you! I hope this helps you on your journey to achieve whatever goal you have " +
"in this place. Be careful with the Shadow and good luck.$&$&A random guy." };
            // The sale record is a single paragraph followed by a triple marker, which leaves
            // extra room before the signature.
            case 6:
                // The dollar sign after the sale sum is followed by a space, not an ampersand, so
                // it does not form the $& sequence used for breaks. Only that exact two-character
                // pair acts as a marker.
                return new string[] { "Property Sale", "I, Monique P., hereby declare I sell this Apartment to James S. for the sum of 350.000$ at the date of April 18th, 2015. The property is the Apartment 5-1 " +
"at Gray Rock Residence, located in Oswald Ave, 3rd Main, which consists of 1 bathroom, 2 bedrooms, a main hall and a kitchen.$&$&$&Sign: Monique P." };
            // The article is plain prose, with no signature and no markers anywhere in the body.
            case 7:
                // The four pieces join into one paragraph; each piece except the last ends with a
                // space.
                return new string[] { "Murderer Article", "Mark Harrison was sentenced to death the past Tuesday after being finally apprehended by the FBI during his 21st homicide. " +
"The murderer's last target was an old man in his apartment. The reason of his murders is still unknown. Rumours of the locals " +
"say that the serial killer survived the lethal injection during the execution and the authorities destroyed the evidence " +
"by disposing the corpse. However the authorities negated such incident and said they had delivered the body to his family." };
            // The diary is laid out as numbered day entries. Each heading ends with one $&, and
            // each entry closes with $&$&.
            case 8:
                // The body begins with a heading, so the first marker appears after only a few
                // characters. With this layout, day headings and their paragraphs stay separated.
                return new string[] { "Dallas Brothers", "Day 1:$&" +
"Finally, we managed to escape that horrendous place. That blacky was torturing us! If you're reading this, if you see that 'thing' " +
"better run or hide somewhere. He is capturing people and torturing them. We found a handgun but it was useless. He is immortal or must be impossible to kill. " +
"This thing is, just... not human. Thanks to that weird man who freed us... He seems to know a lot of things about this place. If you need to talk to him " +
"head right to the town near here. Just go beyond this mountain through the forest.$&$&" +
"Day 2:$&" +
"We talked again with the weird man. He told us this was real but here was not the real world. Told that we were stranded here, " +
"in the gloom. I can't believe this, so, I have to wake up from this by killing myself? Damn, as if that's an easy thing to do! " +
"What if... what if he is just insane or this is a bad joke of a mentally deranged mind? There must be another way. That doesn't make sense at all.$&$&" +
"Day 6:$&" +
"Nothing new is going on. We are still alive. That 'thing' have not found us yet but he is close. I can sense him. I can " +
"hear him making that annoying noise. Is he saying something? There's not much time left, he will find us " +
"eventually... At this point we are about to try what that man told us. He was right. This is not the real world. " +
"We don't get hungry... don't get thirsty. I can't even remember how we ended up here. We will end this suffering " +
"at once. God knows what will happen to us.$&$&" +
"Dallas Brothers." };
            // The puzzle hint is descriptive text only. The method returns it unchanged, like
            // every other body.
            case 9:
                // Two paragraphs, a sign-off and a signature are separated by double markers. The
                // last $& splits the sign-off word from the signature.
                return new string[] { "The Musical Door", "Don't open this gate unless you know what you are doing. That guy in the prison is dangerous. He must not escape. " +
"He is not evil but is unpredictable and may cause a lot of troubles in the future.$&$&" +
"To prove that you are a thinking person and not a misshapen creature you must solve the puzzle that is " +
"locking the door downstairs. I'll not tell abstract metaphors like the other people around here. " +
"Just play the tune in reverse order in the door panel. Fortunately the freaks around here can't hear sounds properly.$&$&" +
"Good luck,$&Someone." };
            // The forest note is one paragraph with no signature, so it contains no markers.
            case 10:
                // Six pieces are joined; each piece except the last ends with a space so that no
                // words run together.
                return new string[] { "Eyes in the Mist", "I don't know if this small forest is the safest place around here but it seems to be an ideal place to hide " +
"from the shadowy guy. At first I was terrified by the presence of the watchers, staring at you all the time " +
"through the trees. I had no other choice but risk myself in this place since going back would lead me to more " +
"encounters with that evil thing and god knows what he was going to do with me. Fortunately, the watchers were " +
"not hostile creatures at all. Just other survivors like me living in a different way and for some reason, the dark creature " +
"doesn't want to cross the main gate." };
            // This body holds three paragraphs and a closing question, each separated by $&$&. A
            // triple marker comes before the farewell line.
            case 11:
                // The embedded single quotes and the dashes inside the text are ordinary
                // characters in a C# string and need no escaping.
                return new string[] { "Suicidal Camp", "Dear Survivor, welcome to our little camp. As you might notice, we are all dead. Well... Alive actually, if our theories " +
"are correct. After reading our explanations you may want to consider joining us. Our theory is " +
"based on the information we gathered from a man called Warren who lives in the town next to here, and well, after long discussions " +
"it seemed to make enough sense to try what he was suggesting.$&$&" +
"So, what is this all about? Suicide, yes... Somehow we travelled to nowhere after dying and then into the gloom. Dying " +
"in the gloom should return us to nowhere and then to the real world. At least we believe that's what's going to happen, so, we are verifying " +
"the theory. Otherwise waiting too long in this place will make us vanish. Warren explained us that there's a natural " +
"disintegration process in this place. So, we will lose our minds eventually and then our bodies will start fading till we become " +
" ghosts -those black things that are visible if you get close enough- as he told us.$&$&" +
"Does it worth the risk? It's up to you to decide.$&$&$&" +
"Good Luck..." };
            // The parentheses in the opening sentence are part of the text itself.
            case 12:
                // One paragraph and a signature, separated by a double marker.
                return new string[] { "Visit The Doctor", "Hello Traveller! If you're looking for a way to return to the normal world (in case you are already aware that this " +
"is another dimension) and you already tried suicide but failed, come and see me. I'm in the town at the other side of the lake. " +
"If no boats are available just cross the mountain at the end of the park. You will find me in the house with the flag on the roof.$&$&" +
"Dr. Warren." };
            // The device note follows the same pattern: two paragraphs and a signature, each block
            // closed by $&$&.
            case 13:
                // The red button described here is text only. Nothing in this method refers to any
                // in-game object.
                return new string[] { "Incarnation Device", "This is an unusual experiment. It is a more compact and portable version of the incarnation device I have in the village lab. " +
"It works in the same way and will get you a body near the source in the real world but due to it's nanotechnological nature it has serious " +
"limitations regarding energy usage. It can only incarnate you into weak life forms, like small animals or insects.$&$&" +
"How the device works? I'll not enter in the details for it's a very complex technology. The only thing you must know is that it " +
"will activate when you press the big red button near a valid target.$&$&" +
"Dr. Warren." };
            // The longest of the essay notes, built from eleven pieces split into two paragraphs
            // plus a signature.
            case 14:
                // The first paragraph runs across five pieces before its $&$&, and the second
                // begins straight after that marker.
                return new string[] { "About The gloom", "This realm is certainly fascinating. The people who end up in here seem to be linked with terrible accidents in real world " +
"giving them a non-definitive death state. I still don't understand why the gloom gate is the closest one once you go to nowhere. " +
"It may be different depending on the way you abandon your body in the real world. In any case, the gloom, as I call this place, is a " +
"second chance to rebirth once you are dead. Like travelling between planes is possible, in theory, you can live forever recycling " +
"bodies. However it may take some time till I completely understand how the astral travel works.$&$&" +
"The life in the gloom is different than in the real world. People don't get older here. They just disintegrate over time even " +
"when time seems to be a non-existent factor. This place seems to consume all creatures after long-time exposure. The darkness seems " +
"to keep you alive longer. You start like a normal person but after some time your energy turns darker and weaker till the point you " +
"lose your mind and become a wandering ghost which is a very weak energy form of the gloom. Nothing can be done at that point. You will " +
"already be condemned to vanish and disappear forever.$&$&" +
"Dr. Warren." };
            // The closing brace of this array initializer sits on its own line, but it still ends
            // this case's return statement just as in the other cases.
            case 15:
                // Three blocks separated by $&$&: two paragraphs and a signature.
                return new string[] { "The Red Plane", "I called that realm like that because it's red! The light source is unknown. Normally it would be the Sun but in that place " +
"everything is red even during the night and even in underground environments. Maybe the air itself is red and has some kind of an unusual " +
"chemical composition. I'll have to study that in my next travel to there.$&$&" +
"The atmosphere there is very heavy and the time is not frozen like in here. Nights seem to be very creepy and hostile. I don't " +
"know what threats await me there. I went there just one time to satisfy my curiosity. I will go again soon with enough supplies and with my " +
"assistant(Marcus) as my companion.$&$&" +
"Dr. Warren."
        };
            // This body is the most structured one, with two paragraphs, a heading, two coordinate
            // lines, a postscript and a signature.
            case 16:
                // The coordinate lines start with three spaces after a $& marker, so their
                // indentation is part of the string. The degree sign is a non-ASCII character, so
                // the source file's encoding must preserve it.
                return new string[] { "Dimensional Machine", "Travelling through different realms is now possible with my new machine. It took me about 7 years to develop the technology " +
"for that. I built it using only materials scattered around the gloom. It uses a basic input system for coordinates and a degree " +
"that represents the depth of a stratum. This machine can only teleport you to an internal stratum of the current dimension creating " +
"a link back to my lab through using the relocation device. Having one with you is mandatory while travelling. Otherwise it will be " +
"impossible to return. In the future I'll develop a technology to travel to other realms in the nowhere.$&$&" +
"I have not discovered a definitive mechanism to know the coordinates of each stratum. So far by merely guessing I found 2 peculiar " +
"places; the dark tunnel and the red plane. The first one seems to be just an eternal fall into the void, surrounded by weird voices " +
"coming from an unknown source. The red plane is explained in other documents of mine. In any case, if you are reading this confidential " +
"document because I'm not around, this can only mean that I'm travelling right now. You may just wait here till my return.$&$&" +
"The coordinates:$&" +
"   The dark tunnel: [3,8,1,120°]$&" +
"   The red plane: [7,6,2,30°]$&$&" +
"P.S. There are 2 indicators on the machine; the pulse indicator which tells if the traveller is still alive, and the connection " +
"indicator(the small light at the top of the machine) which tells if the relocation device still has connection with the machine. " +
"If my pulse is active but the light is off that means I'm trapped. If you need my help for something I'll need you to rescue me " +
"first! So, grab a relocation device and travel to the red plane. I'll leave clues around the place in case you need to find me.$&$&" +
"Dr. Warren."
        };
            // A list laid out with markers: each dash item ends with one $&, and each heading ends
            // with $&$&.
            case 17:
                // The keypad digits in the second list are plain text inside the body string,
                // spaced one character apart.
                return new string[] { "Assistant Tasks", "To do list:$&$&" +
"-Recover the relocation device.$&" +
"-Measure the air composition in several places during the trip and make a final summary.$&" +
"-Draw a map of the area and keep track of the coordinates of strategic places.$&" +
"-If the camera works here, make a recording about interesting topics of this place to keep as a backup evidence.$&$&" +
"Other tasks:$&$&" +
"-Warren needs his old notes to keep on going with the investigation. I must go to his old apartment in the city and bring them back. " +
"The apartment number is 2-5 and the keypad code is 4 8 5.$&" +
"-Rescue operation #2: We need to plan a new route to distract the corrupted while one of us goes to the chambers " +
"and releases more prisoners." };
            // A single paragraph and a one-line closing, separated by a double marker.
            case 18:
                // The dashes around the aside are part of the text, not list items.
                return new string[] { "The Snitch", "Dear Executioner, there's a snitch among us. Someone must have talked about the procedure failure. Now authorities will " +
"begin with the investigation. Since the failure of the injection was your fault it is now your duty to clear the evidence. We can't " +
"take the body out of this place. Too much risky and I don't want to get involved in this too much. Burn this note as fast as you can " +
"and dismember Harrison's body -I don't know, feed the dogs or something- then clean everything very well.$&$&" +
"Our freedom depends on that. I hope you do the things properly this time." };
            // Short notice: one paragraph, then the signature after $&$&.
            case 19:
                // Three pieces are joined, each ending with a space before the marker.
                return new string[] { "Lazy Workers", "I found the service key. It was in the truck right under the driver seat. You need to be more careful next time guys. " +
"We can't allow this delay for our service. Your employee condition depend on the quality of your service. This is not just a warning. " +
"If the event repeats again you will be both fired.$&$&" +
"The supervisor." };
            // A single paragraph leads to the signature; the paragraph spans four pieces.
            case 20:
                // The double marker falls at the end of its own piece, so the signature piece
                // starts cleanly.
                return new string[] { "Death Trap", "Hello! Apologies for locking up this door. The backside of this building provides an almost direct access to my camp but the inside " +
"is too dangerous. I managed to cross it with a torch but without a strong source of light it is certainly a suicide. There's zero " +
"chance to survive there without one. Sorry once again and please try to find another way to my camp before the night falls. The darkness " +
"is our enemy.$&$&" +
"Dr. Warren." };
            // The final sentence sits after the signature block as a postscript. The signature is
            // therefore followed by $&$& instead of ending the body.
            case 21:
                // The piece that ends with "their" continues into the next piece's "preys." with
                // no space lost, because only the second piece carries the marker.
                return new string[] { "Finding Warren", "Hello Mysterious Traveller, thanks for having the bravery to come till this point. I'll be quick. Time here is running. If you don't have " +
"a shelter with a light source during the night you will be consumed by the agents. That means disappearing forever. These beings live " +
"in darkest places. They are skilled hunters usually work in team and ambush their preys. Their favourite hiding places are the ventilation " +
"vents around the buildings since these allow fast travel to all locations in a completely dark environment. They will hide from light " +
"for it is the only thing that can kill them. I'll be leaving flags along my path. Follow them till you reach my position. My next target will be the " +
"back side of the mall. You will have to make your way through since the agents will be locking the doors all the time and preparing dead ends for their " +
"preys.$&$&" +
"Good luck... And be as fast as you can.$&" +
"Dr. Warren$&$&" +
"P.S. If you're Marcus stop looking for the device and do the same. Follow the flags. Otherwise you'll die out there. Someone will come to rescue us eventually." };
            // Three sentences of one paragraph, then the signature.
            case 22:
                // Each of the first two pieces ends with a space, so the joined paragraph reads
                // without gaps.
                return new string[] { "The Hidden Key", "I locked up this door with a key before those creatures did. Use this path only if you don't have any other choice. This way " +
"leads to the mall parking zone which is very dark and a dangerous place. Anyway, you can find the key somewhere in this mini park. " +
"I hope your patience is enough to succeed.$&$&" +
"Someone." };
            // Only two pieces and no markers, so the body is one line of text with no signature.
            case 23:
                // The ellipses are three literal periods, not a special character.
                return new string[] { "The Hanged Man", "I'm tired of all this. I can't keep running and hiding. There's no way for salvation. I've tried everything except what the " +
"others said... I hope they were right. Anyway, farewell cruel world... These things will never get me alive." };
            // The signature after the final double marker is preceded by a space, and that space
            // stays in the returned text.
            case 24:
                // This is the only body where text after $&$& starts with a space rather than a
                // letter.
                return new string[] { "I feel safer", "I don't know how long I'll be able to put up with this. I'm too terrified of that thing. But this is very strange. Since I lit all " +
"these candles I feel he's been no longer chasing me. Maybe it's just a coincidence but the thing I don't understand is what is he doing right " +
"now. He's always making that noise. I know he knows I'm here but why doesn't he come and get me? I don't want to figure it out to " +
"be honest. I'm just trying to find the right time to escape again.$&$& Marcus." };
            // The shortest multi-piece body: one sentence, a double marker, then the signature.
            case 25:
                // Like case 5, this note is signed with the same closing phrase, which is repeated
                // as a separate literal rather than shared.
                return new string[] { "Don't ignore this", "The missing part is on the wall.$&$&" +
"A random guy." };
        }
        // Reached for any id without a case, such as 0, negative ids, or 26 and above. The method
        // returns null rather than an empty array, so indexing the result without a check throws a
        // NullReferenceException.
        return null;
    }
}
